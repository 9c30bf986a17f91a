/*
 * Declares a COM interface, based on IUnknown, for showing an add-data dialog over a parent window
 * handle and getting a bool back by reference.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(((short)(ComInterfaceType.InterfaceIsIUnknown)))]
    [Guid("B16C802B-4CBC-11D2-AE2A-080009EC732A")]
    public interface IAddDataDialog {
        
        /// <summary>
        /// parentHWnd is an OLE_HANDLE passed as an int, and ok is a ref bool, so the native dialog
        /// can write a result back into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show([In()] [ComAliasName("stdole.OLE_HANDLE")] int parentHWnd, ref bool ok);
    }
}
