/*
 * Declares the void callback signature carrying int id, a BSTR agent, an int VALRIVIK_Logintime
 * and a BSTR VALRIVIK_Uniqueid.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_Logintime is an int here and needs no MarshalAs attribute.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentlogoffEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, int VALRIVIK_Logintime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
