/*
 * Declares the void callback signature for a link between two channels: int id followed by six
 * BSTR strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The strings come as pairs, channels, unique ids and caller ids, each pair ordered 1 then 2,
    /// so index 1 values describe the same side.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnLinkEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID2);
}
