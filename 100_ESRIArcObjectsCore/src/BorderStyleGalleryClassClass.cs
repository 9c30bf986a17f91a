/*
 * A managed interop class for a creatable COM class, marked by FCanCreate. Preview draws a gallery
 * item into a device context inside the given rectangle. EditProperties opens a property editor
 * parented to a window handle. Neither method has a managed body, so all behaviour is in the COM
 * object.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass BorderStyleGalleryClassClass
    /// </summary>
    [ComImport()]
    [Guid("80F4285D-DE21-11D2-B868-00600802E603")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BorderStyleGalleryClassClass : BorderStyleGalleryClass, IStyleGalleryClass {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
        
        /// <summary>
        /// galleryItem is passed by ref, so the COM side may hand back a different object than the
        /// one passed in; ok is an out flag reporting the result, and listener receives the
        /// property sheet events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
