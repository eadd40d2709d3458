namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A channel stepped to a new context, extension and priority, reported with the application it
    /// ran and that application's data.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnNewextenEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string valrivik_channel, [MarshalAs(UnmanagedType.BStr)] string valrivik_context, [MarshalAs(UnmanagedType.BStr)] string valrivik_extension, [MarshalAs(UnmanagedType.BStr)] string valrivik_priority, [MarshalAs(UnmanagedType.BStr)] string valrivik_application, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AppData, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
