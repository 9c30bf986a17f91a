namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>Interface for crawling data sources.</summary>
  [System.Runtime.InteropServices.GuidAttribute("D3602EEF-41D9-443F-A38B-A852AF177C06")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface IDataSourceCrawler3 : IDataSourceCrawler2
  {
    /// <summary>Returns the crawler data source type.</summary>
    [DispId(1610678272)]
    esriCrawlerDataSourceType CrawlerItemType { get; }

    /// <summary>Crawls a datasouce.</summary>
    /// <param name="pTrackCancel">Reference to an ITrackCancel interface allowing the process cancel to be tracked.</param>
    [return: MarshalAs(UnmanagedType.Interface)]
    new ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

    /// <summary>Returns TRUE if supports filtering by time.</summary>
    [DispId(1610678274)]
    bool CanFilterByTime { get; }

    /// <summary>Set/gets the time extent for filtering when crawling.</summary>
    [DispId(1610678275)]
    ESRI.ArcGIS.esriSystem.ITimeExtent TimeExtent { [param: In, MarshalAs(UnmanagedType.Interface)] set; [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>Returns TRUE if supports filtering by expression.</summary>
    [DispId(1610678277)]
    bool CanFilterByExpression { get; }

    /// <summary>Get/Sets an expression to use when crawling.</summary>
    [DispId(1610678278)]
    string Filter { [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>Returns TRUE if supports merge_items.</summary>
    [DispId(1610743808)]
    bool CanMergeItems { get; }
    /// <summary>The merge items flag.</summary>
    [DispId(1610743809)]
    bool MergeItems { [param: In] set; get; }
  }
}
