/*
 * Wraps a native style-gallery class object for line patches. It can draw an item preview into a
 * device context and open an editor for an item, with all work done by the native object.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("38446E34-E3BC-11D2-B868-00600802E603")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class LinePatchStyleGalleryClassClass : LinePatchStyleGalleryClass, IStyleGalleryClass
  {
    /// <summary>
    /// Draws the item into hDC within the rectangle, which is passed by ref because the signature
    /// takes a pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Preview([MarshalAs(UnmanagedType.IUnknown), In] object galleryItem, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [In] ref tagRECT rectangle);
    /// <summary>
    /// galleryItem goes by ref, so the reference the caller holds may change after editing. ok
    /// reports the outcome through an out bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void EditProperties([MarshalAs(UnmanagedType.IUnknown), In] ref object galleryItem, [MarshalAs(UnmanagedType.Interface), In] IComPropertySheetEvents listener, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hWnd, out bool ok);
  }
}
