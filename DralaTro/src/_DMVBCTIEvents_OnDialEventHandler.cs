/*
 * Declares the void callback signature for a dial notification: int id followed by six BSTR
 * strings, including source and destination unique ids.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The two unique-id strings let a handler pair the source and destination legs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnDialEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Destination, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_SrcUniqueID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DestUniqueID);
}
