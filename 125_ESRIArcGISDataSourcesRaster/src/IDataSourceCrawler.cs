namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  /// <summary>Interface for crawling data sources.</summary>
  [System.Runtime.InteropServices.GuidAttribute("A1631439-6F80-4AC3-B559-0D1836F6B13A")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface IDataSourceCrawler
  {
    /// <summary>Crawls a datasouce.</summary>
    /// <param name="pTrackCancel">Reference to a ITrackCancel interface allowing the process to be cancelled.</param>
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        string Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}
