/*
 * Declares the void callback signature for a queue join: int id, five BSTR strings, then the ints
 * VALRIVIK_Position and VALRIVIK_Count.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Position and count are ints and need no MarshalAs attribute.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnJoinEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, int VALRIVIK_Position, int VALRIVIK_Count);
}
