/*
 * Declares the void callback signature for a caller-id change: int id followed by five BSTR
 * strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_CID_CallingPres is a string here, with no numeric conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnNewcalleridEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CID_CallingPres);
}
