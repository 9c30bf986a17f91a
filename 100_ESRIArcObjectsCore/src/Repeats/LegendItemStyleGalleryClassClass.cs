/*
 * A COM wrapper with two extern InternalCall members. One draws a preview of a gallery item into a
 * device context; the other edits the item's properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("61F8CCCE-1813-11D2-87A2-0000F8751720")]
    public class LegendItemStyleGalleryClassClass : LegendItemStyleGalleryClass, IStyleGalleryClass
    {
        /// <summary>
        /// The item is drawn into the hDC inside the rectangle, which is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([MarshalAs(UnmanagedType.IUnknown), In] object galleryItem, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [In] ref tagRECT rectangle);
        /// <summary>
        /// The item goes by reference and the listener receives sheet events. The ok result comes
        /// back through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([MarshalAs(UnmanagedType.IUnknown), In] ref object galleryItem, [MarshalAs(UnmanagedType.Interface), In] IComPropertySheetEvents listener, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hWnd, out bool ok);
    }
}
