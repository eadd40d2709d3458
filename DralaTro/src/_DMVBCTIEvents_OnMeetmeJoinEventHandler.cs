/*
 * Declares the void callback signature for a conference join: int id, six BSTR strings and an int
 * VALRIVIK_Duration.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Its parameter list matches the other three Meetme delegates, but each is its own type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnMeetmeJoinEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Meetme, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Usernum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDname, int VALRIVIK_Duration);
}
