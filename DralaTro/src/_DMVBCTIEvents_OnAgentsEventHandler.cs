/*
 * Declares the void callback signature for an agents listing entry: int id, four BSTR strings, the
 * int VALRIVIK_LoggedInTime, then two more strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_ActionID comes last, so a handler can match each entry to the request that carried
    /// the same value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentsEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_LoggedInChan, int VALRIVIK_LoggedInTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_TalkingTo, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
}
