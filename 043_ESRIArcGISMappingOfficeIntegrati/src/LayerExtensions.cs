// Written from its callers.
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A layer's service URL and geometry type, whatever kind of layer it is.
    /// </summary>
    public static class LayerExtensions
    {
        /// <summary>
        /// The URL of the service behind the layer, or null for layers without one (graphics layers).
        /// </summary>
        public static string GetUrl(this Layer layer)
        {
            if (layer is FeatureLayer)
                return ((FeatureLayer)layer).Url;
            if (layer is ArcGISTiledMapServiceLayer)
                return ((ArcGISTiledMapServiceLayer)layer).Url;
            if (layer is ArcGISDynamicMapServiceLayer)
                return ((ArcGISDynamicMapServiceLayer)layer).Url;
            if (layer is ArcGISImageServiceLayer)
                return ((ArcGISImageServiceLayer)layer).Url;
            if (layer is HeatMapFeatureLayer)
                return ((HeatMapFeatureLayer)layer).Url;
            if (layer is WmsLayer)
                return ((WmsLayer)layer).Url;
            return null;
        }

        public static GeometryType GetGeometryType(this Layer layer)
        {
            return LayerHelper.GetGeometryType(layer);
        }
    }
}
