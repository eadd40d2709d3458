/*
 * Declares the void callback signature for a new channel: int id followed by five BSTR strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The state is a string; handlers compare text, not codes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnNewchannelEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
