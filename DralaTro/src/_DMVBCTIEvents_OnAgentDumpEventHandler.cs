/*
 * Declares the void callback signature for an agent-dump notification: int id followed by seven
 * BSTR strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same leading parameters as the agent-connect delegate, without VALRIVIK_HoldTime; hidden
    /// from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentDumpEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentUniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Member, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName);
}
