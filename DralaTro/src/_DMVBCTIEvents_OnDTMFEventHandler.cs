/*
 * Declares the void callback signature for a DTMF notification: int id followed by six BSTR
 * strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_Digit is a string, not a char, so a handler receives even a single key press as
    /// text.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnDTMFEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Digit, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Direction);
}
