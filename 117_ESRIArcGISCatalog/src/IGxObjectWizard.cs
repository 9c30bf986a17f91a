/*
 * Declares a COM-imported interface with one call, Invoke, which takes a parent handle as an
 * OLE_HANDLE carried in an int.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [InterfaceType(1)]
  [ComImport]
  [Guid("C6DF682D-A28C-476A-924C-44D1194CF78D")]
  [TypeLibType(256)]
  public interface IGxObjectWizard
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Invoke([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParentWnd);
  }
}
