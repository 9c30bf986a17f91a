/*
 * A managed COM interop class whose members all forward to the COM object registered under the
 * Guid attribute, because each method is extern with InternalCall and has no managed body. Styles
 * go in through AddStyle as raw IUnknown pointers and come back out by integer index through
 * GetStyle, so any index rules are those of the COM side. ClassInterfaceType.None means no class
 * interface is generated, so callers reach members through the implemented interfaces.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class BorderSelectorClass
    /// </summary>
    [ComImport()]
    [Guid("EE23A189-DE16-11D2-B868-00600802E603")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BorderSelectorClass : BorderSelector, IStyleSelector, IComPropertySheetEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddStyle([In, MarshalAs(UnmanagedType.IUnknown)] object Style);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetStyle([In] int Index);
        
        /// <summary>
        /// parentHWnd is a window handle passed as the 32-bit OLE_HANDLE alias; the bool comes
        /// straight back from the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnApply();
    }
}
