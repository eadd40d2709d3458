/*
 * Declares the void callback signature for a new-call notification: int id followed by twenty-one
 * BSTR strings. Every field after id, including the calling presentation, type of number and
 * priority, is a string, so any numeric interpretation is left to the handler.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Positional binding over twenty-one same-typed strings means a swapped pair still compiles
    /// and silently delivers values to the wrong parameters; keep the order exactly. Hidden from
    /// COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnFAGINewCallEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallInfo, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Network, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_NetworkScript, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Request, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Language, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Type, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingPres, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingANI2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingTON, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingTNS, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DNID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_RDNIS, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Enhanced, [MarshalAs(UnmanagedType.BStr)] string accountcode);
}
