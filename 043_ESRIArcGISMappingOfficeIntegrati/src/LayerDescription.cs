// Written from its callers.
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A layer to add from a service: its title, URL, the service's description, how a feature layer
    /// queries, and its visibility and opacity.
    /// </summary>
    public class LayerDescription
    {
        public LayerDescription()
        {
            QueryMode = FeatureLayer.QueryMode.OnDemand;
            Visible = true;
            Opacity = 1.0;
        }

        public string Title { get; set; }

        public string Url { get; set; }

        public ArcGISService Service { get; set; }

        public FeatureLayer.QueryMode QueryMode { get; set; }

        public bool Visible { get; set; }

        public double Opacity { get; set; }
    }
}
