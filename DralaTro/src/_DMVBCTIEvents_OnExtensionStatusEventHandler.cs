/*
 * Declares the void callback signature carrying int id and three BSTR strings: extension, context
 * and status.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// VALRIVIK_Status is a string here and is not parsed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnExtensionStatusEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status);
}
