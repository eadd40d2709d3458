/*
 * Declares the void callback signature carrying int id, int channel and a BSTR VALRIVIK_Status.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnDNDStateEventHandler(int id, int channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status);
}
