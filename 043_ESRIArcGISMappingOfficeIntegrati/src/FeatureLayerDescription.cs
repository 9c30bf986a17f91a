// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A layer listed by a feature service: its id (the last URL segment) and name.
    /// </summary>
    public class FeatureLayerDescription
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
