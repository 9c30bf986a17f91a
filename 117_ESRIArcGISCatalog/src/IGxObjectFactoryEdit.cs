/*
 * Declares a COM-imported interface with one call, EditProperties, which takes a parent handle as
 * an OLE_HANDLE carried in a plain int.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [Guid("527E3BAD-D8DF-11D3-A67D-0008C7D3AE8D")]
  [InterfaceType(1)]
  [TypeLibType(256)]
  public interface IGxObjectFactoryEdit
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EditProperties([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
  }
}
