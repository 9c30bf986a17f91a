/*
 * Binds a creatable COM gallery class to .NET. Its Preview and EditProperties calls go straight to
 * the COM object activated from the Guid.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4C90DE79-CB77-11D2-9F34-00C04F6BC6A5")]
    [TypeLibType(2)]
    [ComImport]
    public class LabelStyleGalleryClassClass : LabelStyleGalleryClass, IStyleGalleryClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In] [MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

        /// <summary>
        /// galleryItem is passed by reference so the COM side can hand back a different object. The
        /// outcome is reported through the out bool ok.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In] [MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In] [MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
