/*
 * Exposes a creatable COM text-symbol gallery class to .NET. It has the same two
 * IStyleGalleryClass methods as the scale-text gallery class, both extern and forwarded by the
 * runtime to the COM object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

   [ComImport()]
   [Guid("C2EAB0A4-9C06-11D1-A1C6-080009B6F22B")]
   [ClassInterface(ClassInterfaceType.None)]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   public class TextSymbolStyleGalleryClassClass : TextSymbolStyleGalleryClass, 
      IStyleGalleryClass
   {
       /// <summary>
       /// Previews galleryItem inside rectangle on the device context given by the hDC handle.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void Preview([In, 
      MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] 
      ref tagRECT rectangle);
       /// <summary>
       /// Because galleryItem is ref, property editing can replace the item; listener receives
       /// property-sheet events, and ok is returned through the out parameter.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void EditProperties([In, 
      MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, 
      MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
   }
}
