/*
 * Declares the void callback signature carrying a single BSTR string.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The only delegate here without a leading int id.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnFAXMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string VALRIVIK_FAXMSG);
}
