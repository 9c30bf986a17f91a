namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>Interface for crawling data sources.</summary>
  [System.Runtime.InteropServices.GuidAttribute("6585FBDE-358F-40A7-8748-79F99B374F5F")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface IDataSourceCrawler2 : IDataSourceCrawler
  {
    /// <summary>Crawls a datasouce.</summary>
    /// <param name="pTrackCancel">Reference to an ITrackCancel interface allowing the process cancel to be tracked.</param>
    [return: MarshalAs(UnmanagedType.Interface)]
    new ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
  }
}
