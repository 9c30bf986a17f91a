/*
 * Wraps a COM style-gallery coclass. Its two members take a gallery item as a raw IUnknown
 * reference and work against Win32 handles passed as 32-bit OLE_HANDLE ints.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes the coclass ColorRampStyleGalleryClass
    /// Implemented interfaces
    ///   IStyleGalleryClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.GuidAttribute("79A60902-9D7F-11D1-A1C9-080009B6F22B"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorRampStyleGalleryClassClass : ColorRampStyleGalleryClass, IStyleGalleryClass {
        
        /// <summary>
        /// Draws into the device context hDC, bounded by the rectangle passed by address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
        
        /// <summary>
        /// galleryItem is marked In, so despite the ref it is marshaled inbound only. listener is
        /// handed property-sheet events, and the result comes back through the out bool ok.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
