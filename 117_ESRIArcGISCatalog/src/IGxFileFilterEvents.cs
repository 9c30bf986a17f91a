/*
 * Declares a COM-imported interface with one parameterless call, OnDefinitionChanged. The matching
 * delegate is IGxFileFilterEvents_OnDefinitionChangedEventHandler.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComImport]
  [InterfaceType(1)]
  [Guid("BDBBB3FA-D0B2-11D1-AED9-080009EC734B")]
  [TypeLibType(256)]
  public interface IGxFileFilterEvents
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnDefinitionChanged();
  }
}
