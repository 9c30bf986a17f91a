/*
 * Declares a vtable COM interface for a metadata view window. It can look up a window by layer or
 * by standalone table, and can be shown through a boolean and refreshed. Member order fixes the
 * vtable slots, so reordering breaks calls.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
  [ComImport, Guid("3D477E2F-B719-4FF0-9C48-8C4A01EF1F00"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IMetadataViewWindow
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    IMetadataViewWindow FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

    [return: MarshalAs(UnmanagedType.Interface)]
    IMetadataViewWindow FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] IStandaloneTable pStandaloneTable);

    void Show([In] bool Show);

    void Refresh();
  }
}
