/*
 * Extends the metadata view window interface with properties for the application, the layer,
 * standalone table or dataset name shown, the window handle, stylesheet paths, the metadata
 * property set and a helper. The interface is IUnknown-based, so callers reach members by vtable
 * slot in declaration order. The DispIds matter only to callers that bind by dispatch ID.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
  [
    ComImport,
    Guid("CC40A88D-28C9-46FC-88CF-F487E81EAD99"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)
  ]
  public interface IMetadataViewWindow2 : IMetadataViewWindow
  {
    /// <summary>
    /// Application is write-only and marshalled as IDispatch, so any automation object can be
    /// passed in.
    /// </summary>
    [DispId(1610678272)]
    object Application { [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

    [DispId(1610678273)]
    ILayer Layer
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1610678275)]
    IStandaloneTable StandaloneTable
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1610678277)]
    IDatasetName DataSource
    {
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    /// <summary>
    /// The new redeclarations give the base methods slots in this interface's own layout, placed
    /// after DataSource. Calls through an IMetadataViewWindow2 reference use these slots rather
    /// than the base interface's.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    new IMetadataViewWindow FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

    [return: MarshalAs(UnmanagedType.Interface)]
    new IMetadataViewWindow FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] IStandaloneTable pStandaloneTable);

    /// <summary>
    /// The OLE_HANDLE alias marks hWnd as a window handle held in a 32-bit int.
    /// </summary>
    [DispId(1610678280)]
    [ComAliasName("stdole.OLE_HANDLE")]
    int hWnd { [return: ComAliasName("stdole.OLE_HANDLE")] get; }

    [DispId(1610678281)]
    string StylesheetPath { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(1610678282)]
    string SelectedStylesheet { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(1610678283)]
    IPropertySet Metadata
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610678284)]
    IMetadataHelper MetadataHelper
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    new void Show([In] bool Show);

    new void Refresh();
  }
}
