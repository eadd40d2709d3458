/*
 * Declares the void callback signature for an agent-connect notification: int id, seven BSTR
 * strings, and a trailing int VALRIVIK_HoldTime.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM by ComVisible(false); its first eight parameters match the agent-complete
    /// delegate in name, type and order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentConnectEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentUniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Member, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, int VALRIVIK_HoldTime);
}
