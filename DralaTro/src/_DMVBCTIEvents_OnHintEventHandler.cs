namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One hint entry, giving the extension state and its watcher for a channel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnHintEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string valrivik_channel, [MarshalAs(UnmanagedType.BStr)] string valrivik_extension, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Watcher);
}
