/*
 * Declares the void callback signature for a hint notification: int id followed by four BSTR
 * strings, channel, extension, state and watcher.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_State is a string, not an enum.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnHintEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Watcher);
}
