/*
 * Declares a COM-imported interface over index-addressed factories. EnableGxObjectFactory takes an
 * index and a bool. Two SpecialName get_ methods return, for a given index, a CLSID as a UID and
 * the factory itself as an IGxObjectFactory.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [Guid("6EEC9A26-E824-45D7-9536-FE28393BA9C1")]
  [InterfaceType(1)]
  [TypeLibType(256)]
  public interface IGxObjectFactories
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EnableGxObjectFactory(int Index, bool bEnabled);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    UID get_GxObjectFactoryCLSID([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IGxObjectFactory get_GxObjectFactory([In] int Index);
  }
}
