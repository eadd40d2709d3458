/*
 * Declares the void callback signature for a hangup: int id, BSTR channel and unique id, an int
 * cause, and its BSTR text form.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_Cause and VALRIVIK_Cause_txt arrive together, so no lookup is needed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnHangupEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, int VALRIVIK_Cause, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Cause_txt);
}
