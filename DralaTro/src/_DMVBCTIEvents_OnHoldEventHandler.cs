/*
 * Declares the void callback signature carrying int id and the BSTR strings channel and
 * VALRIVIK_Uniqueid.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnHoldEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
}
