/*
 * Declares the void callback signature carrying int id, a BSTR mailbox and three ints: waiting,
 * new and old.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The three counts are ints and need no MarshalAs attribute.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnMessageWaitingEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Mailbox, int VALRIVIK_Waiting, int VALRIVIK_New, int VALRIVIK_Old);
}
