/*
 * Wraps a COM color selector coclass. DoModal takes a parent window handle and returns a bool, and
 * InitPopupPosition takes a parent rectangle as four ints plus a flag for placing the selector
 * above it.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes the coclass ColorSelector
    /// Implemented interfaces
    ///   IColorSelector
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.GuidAttribute("93051635-F841-11D2-9F36-00C04F6BC709"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorSelectorClass : ColorSelector, IColorSelector {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        
        /// <summary>
        /// All five arguments are passed by value, so this call returns nothing to the caller
        /// through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitPopupPosition([In] int parentLeft, int parentTop, int parentRight, int parentBottom, bool aboveParent);
    }
}
