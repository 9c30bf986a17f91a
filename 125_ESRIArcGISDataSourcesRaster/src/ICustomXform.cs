namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System.Runtime.InteropServices;

  /// <summary>Exposes any custom transformation specific properties that should be persisted within the data source, such that on reopen these properties may be supplied to the custom transformation.</summary>
  [System.Runtime.InteropServices.GuidAttribute("7506A3ED-4146-4268-92F5-C342EF1F6905")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (256))]
  public interface ICustomXform
  {
    /// <summary>Initialize the custom transformation.</summary>
    /// <param name="filename">The file name - used for display only.</param>
    /// <param name="Data">A string containing the custom data.</param>
    void Initialize([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.BStr)] string Data);
  }
}
