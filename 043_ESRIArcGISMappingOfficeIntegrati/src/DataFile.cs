// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A file a provider reads: a path on disk, or a URL when IsUrl is set.
    /// </summary>
    public class DataFile
    {
        public bool IsUrl { get; set; }

        public string Path { get; set; }
    }
}
