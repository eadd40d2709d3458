/*
 * Declares the void callback signature for an agent-called notification: an int id followed by
 * twelve strings, each marshaled as a COM BSTR whenever the delegate crosses into unmanaged code.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate type out of what COM clients see, so only managed code
    /// binds to it by type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentCalledEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_QueueName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentCalled, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChannelCalling, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_UniqueidCalling, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
