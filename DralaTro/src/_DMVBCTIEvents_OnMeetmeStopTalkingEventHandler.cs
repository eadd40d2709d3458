/*
 * Declares the void callback signature for a stop-talking notice in a conference: int id, six BSTR
 * strings and an int VALRIVIK_Duration.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same parameter list as the Meetme talking delegate; the type alone tells the two apart.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Meetme, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Usernum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDname, int VALRIVIK_Duration);
}
