/*
 * Declares a COM-imported interface with a single call that takes four bitmap handles: a small
 * image and a large image, each with a selected variant. The handles are OLE_HANDLE values carried
 * as plain ints, so the caller passes raw handle numbers.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [TypeLibType(256)]
  [InterfaceType(1)]
  [Guid("B330F48A-DE4D-11D2-9F2F-00C04F6BC69E")]
  public interface IGxFileSetup
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetImages([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hSmallImageBitmap, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hSmallImageSelectedBitmap, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hLargeImageBitmap, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hLargeImageSelectedBitmap);
  }
}
