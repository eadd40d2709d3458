/*
 * Declares the void callback signature carrying int id and two BSTR strings, VALRIVIK_Agent and
 * VALRIVIK_Loginchan.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAgentcallbackloginEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Loginchan);
}
