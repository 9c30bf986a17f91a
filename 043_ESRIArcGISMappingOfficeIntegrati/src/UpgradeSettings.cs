// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// What the upgrade check found: whether a newer version exists, its version and setup location.
    /// </summary>
    public class UpgradeSettings
    {
        public bool Upgrade { get; set; }

        public string Version { get; set; }

        public string Location { get; set; }
    }
}
