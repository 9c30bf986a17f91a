// Written from its callers.
namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// The portal root, its sharing REST endpoint and the proxy the client goes through. They are set
    /// from the add-in's settings (Five20Environment.UpdateConfig).
    /// </summary>
    public class ConfigurationUrls
    {
        public string PortalRoot { get; set; }

        public string Sharing { get; set; }

        public string ProxyServer { get; set; }
    }
}
