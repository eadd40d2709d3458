/*
 * Declares the void callback signature for a queue leave: int id, BSTR channel and queue, and an
 * int VALRIVIK_Count.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnLeaveEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, int VALRIVIK_Count);
}
