namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>The interface describes a collection of properties that are used when defining a new mosaic dataset.</summary>
  [System.Runtime.InteropServices.GuidAttribute("98D47342-25E0-4FCA-8A23-34D006E312AE")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface ICreateMosaicDatasetParameters2 : ICreateMosaicDatasetParameters
  {
    /// <summary>Defines a geometry that can be used to initialize the mosaic dataset. The geometry is used to define the area of interest and thus should not be confused with the footprint of the mosaic dataset.</summary>
    [DispId(1610678272)]
    ESRI.ArcGIS.Geometry.IGeometry DefinitionGeometry { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>Defines the maximum visible cell size for the mosaic dataset. Different mosaic viewing resolutions will be represented by separate Levels of Detail. The most detailed LOD represents the maximum viewable resolution.</summary>
    [DispId(1610678274)]
    double MaximumVisibleCellsize { get; [param: In] set; }

    /// <summary>Reference to the set of definitions for the LOD schema.</summary>
    [DispId(1610678276)]
    IMosaicLODInfos LODInfos { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>Defines the pixel data type for the mosaic dataset .All pixel data within the mosaic dataset will share the same data type.</summary>
    [DispId(1610678278)]
    ESRI.ArcGIS.Geodatabase.rstPixelType PixelType { get; [param: In] set; }

    /// <summary>Defines the number of bands that all raster datasets in this mosaic dataset will have. This number is inclusive of Alpha Bands.</summary>
    [DispId(1610678280)]
    int BandCount { get; [param: In] set; }

    /// <summary>If non-null (VT_EMPTY), defines the name of the field that will house the minimum cell size values.</summary>
    [DispId(1610678282)]
    string MinCellsizeFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>If non-null (VT_EMPTY), defines the name of the field that will house the maximum cell size values.</summary>
    [DispId(1610678284)]
    string MaxCellsizeFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>If non-null (VT_EMPTY), defines the name of the field that will house the LOD name value.</summary>
    [DispId(1610678286)]
    string LODFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>The collection of feature IDs that match the DefinitionGeometry. Used internally by ArcGIS.</summary>
    [DispId(1610678288)]
    ESRI.ArcGIS.Geodatabase.IFIDSet DefinitionFIDs { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
  }
}
