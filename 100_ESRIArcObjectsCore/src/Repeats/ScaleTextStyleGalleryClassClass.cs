/*
 * Exposes a creatable COM gallery class to .NET. Both methods are extern with InternalCall, so the
 * runtime forwards each call to the COM object through IStyleGalleryClass and no managed code
 * runs.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [GuidAttribute("61F8CCCF-1813-11D2-87A2-0000F8751720")]
  public class ScaleTextStyleGalleryClassClass : ScaleTextStyleGalleryClass, IStyleGalleryClass
  {
    /// <summary>
    /// galleryItem crosses as a bare IUnknown pointer and hDC as a plain int handle value; the
    /// rectangle is passed by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

    /// <summary>
    /// Because galleryItem is ref, the callee can replace the item the caller holds; the ok flag is
    /// written back through the out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
  }
}
