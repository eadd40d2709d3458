/*
 * Declares the void callback signature carrying int id and five BSTR strings for an agent callback
 * logoff.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Here VALRIVIK_Logintime is a string, unlike the int of the same name in the agent-logoff
    /// delegate, so handlers cannot be shared between the two.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Loginchan, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Logintime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Reason, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
