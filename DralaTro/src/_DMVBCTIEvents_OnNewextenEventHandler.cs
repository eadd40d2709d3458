/*
 * Declares the void callback signature for a new extension step: int id followed by eight BSTR
 * strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Priority is a string here, so any numeric comparison needs a parse in the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnNewextenEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, [MarshalAs(UnmanagedType.BStr)] string application, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AppData, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
