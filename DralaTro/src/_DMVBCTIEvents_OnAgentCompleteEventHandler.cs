/*
 * Declares the void callback signature for an agent-complete notification: int id, seven BSTR
 * strings, then the int VALRIVIK_HoldTime and VALRIVIK_TalkTime, and a final BSTR VALRIVIK_Reason.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Arguments bind by position, so reordering or retyping any parameter breaks every method
    /// attached to this delegate and every invocation of it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentCompleteEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentUniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Member, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, int VALRIVIK_HoldTime, int VALRIVIK_TalkTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Reason);
}
