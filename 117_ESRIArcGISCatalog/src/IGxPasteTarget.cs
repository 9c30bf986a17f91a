/*
 * Declares a COM-imported interface whose CanPaste and Paste both take an IEnumName and a ref bool
 * moveOperation. Either call can therefore change the caller's flag as well as return a bool.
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
  [Guid("BDBBB403-D0B2-11D1-AED9-080009EC734B")]
  public interface IGxPasteTarget
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanPaste([In] [MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Paste([In] [MarshalAs(UnmanagedType.Interface)] IEnumName names, [In] [Out] ref bool moveOperation);
  }
}
