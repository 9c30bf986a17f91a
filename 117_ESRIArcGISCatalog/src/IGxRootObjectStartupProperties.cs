/*
 * Declares a COM-imported interface with a single read-only bool property, Enabled, exposed under
 * a DispId for late-bound callers.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [Guid("B1C5DD7C-DB4E-485A-8BEB-6C656B15A294")]
  [TypeLibType(256)]
  [InterfaceType(1)]
  public interface IGxRootObjectStartupProperties
  {
    [DispId(1610678272)]
    bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
  }
}
