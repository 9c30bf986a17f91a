/*
 * Wraps a creatable COM class whose extern members forward to the native object, which draws a
 * gallery item's preview into a device context and opens an editor for the item.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("61F8CCCD-1813-11D2-87A2-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ScaleBarStyleGalleryClassClass : ScaleBarStyleGalleryClass, IStyleGalleryClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview(
            [In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem,
            [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC,
            [In] ref tagRECT rectangle);

        /// <summary>
        /// galleryItem goes by reference, so the native editor can return a different object in it;
        /// ok is filled in by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
