/*
 * Declares the void callback signature carrying int id and three BSTR strings: channel, state and
 * unique id.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_State is passed as text, not a flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnMusicOnHoldEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
