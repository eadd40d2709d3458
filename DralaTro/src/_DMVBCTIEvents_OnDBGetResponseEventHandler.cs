/*
 * Declares the void callback signature for a database get reply: int id, then family, key,
 * VALRIVIK_Val and VALRIVIK_ActionID as BSTR strings.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM; VALRIVIK_ActionID ties the reply to its request.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnDBGetResponseEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string family, [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Val, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
}
