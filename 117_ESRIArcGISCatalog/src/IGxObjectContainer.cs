/*
 * Declares a COM-imported interface for managing child IGxObject pointers. AddChild takes a child
 * and returns an IGxObject interface pointer, while DeleteChild takes a child and returns nothing.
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
  [Guid("7273AA58-E6F9-11D2-9F30-00C04F6BC69E")]
  [InterfaceType(1)]
  public interface IGxObjectContainer
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IGxObject AddChild([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Child);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteChild([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Child);
  }
}
