namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>Image server statistics collection interface.</summary>
  [System.Runtime.InteropServices.GuidAttribute("B1BA308C-5393-41F6-99D9-AC76768E583D")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface IDEImageServer2 : IDEImageServer
  {
    /// <summary>The desktop image server extent.</summary>
    [DispId(1610678272)]
    ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>The desktop image server spatial reference.</summary>
    [DispId(1610678274)]
    ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>The image server band count.</summary>
    [DispId(1610678276)]
    int BandCount { get; [param: In] set; }

    /// <summary>A JSON string containing mosaic operator properties.</summary>
    [DispId(1610678278)]
    string MosaicProps { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>A JSON string containing client XA definition specific properties.</summary>
    [DispId(1610678280)]
    string ClientXADefProps { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}
