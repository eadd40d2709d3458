/*
 * Declares a COM callback interface, reached through IUnknown by its GUID, whose one method passes
 * an integer and a string.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("73819A6C-B509-45D4-A9AF-D642AFA2F67C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICallBack
    {
        
        /// <summary>
        /// The message crosses as a COM BSTR rather than a plain character pointer, and both
        /// arguments flow only into the callee.
        /// </summary>
        void DoIVR([System.Runtime.InteropServices.InAttribute()] int id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string callmsg);
    }
}
