namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>IDERasterUtilities interface</summary>
  [System.Runtime.InteropServices.GuidAttribute("0715B5C1-F163-4458-BC1B-EFFEEAA14B70")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface IDERasterUtilities
  {
    /// <summary>Assigns properties from a Raster Dataset.</summary>
    /// <param name="pDataset">[in] Reference to an IRasterDataset interface</param>
    /// <param name="pDataElement">[in] Reference to an IDataElement interface with properties taken from pDataset</param>
    void AssignRasterDatasetProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
    /// <summary>Assigns properties from a Raster Band.</summary>
    /// <param name="pDataset">[in] Reference to an IRasterBand interface</param>
    /// <param name="pDataElement">[in] Reference to an IDataElement interface with properties taken from pDataset</param>
    void AssignRasterBandProperties([In, MarshalAs(UnmanagedType.Interface)] IRasterBand pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
  }
}
