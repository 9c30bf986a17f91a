/*
 * Declares a COM-imported interface whose two calls take the same inputs: a parent directory as a
 * BSTR and an IFileNames list. HasChildren answers with a bool, and GetChildren returns an
 * IEnumGxObject enumerator.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [TypeLibType(256)]
  [Guid("65D77502-895C-11D2-AF5D-080009EC734B")]
  [InterfaceType(1)]
  [ComImport]
  public interface IGxObjectFactory
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasChildren([In] [MarshalAs(UnmanagedType.BStr)] string parentDir, [In] [MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumGxObject GetChildren([In] [MarshalAs(UnmanagedType.BStr)] string parentDir, [In] [MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
  }
}
