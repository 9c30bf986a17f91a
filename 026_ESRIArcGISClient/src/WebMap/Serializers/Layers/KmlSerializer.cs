/*
 * Builds a KmlLayer from a web map layer entry, applying the proxy URL, the layer URL when present
 * and any stored folder visibility. It then passes the layer to onComplete with the caller's
 * spatial reference unchanged.
 */
using System;
using System.Linq;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
    /// <summary>
    /// Turns layers of type KML into ESRI.ArcGIS.Client.Toolkit.DataSources.KmlLayer
    /// </summary>
    internal class KmlSerializer : ILayerDeserializer
    {
        private string proxyUrl;
        
        public KmlSerializer(string proxyUrl = null)
        {
            this.proxyUrl = proxyUrl;
        }
        
        public string TypeID
        {
            get { return "KML"; }
        }

        
        public void Deserialize(WebMapLayer webMapLayer, ArcGIS.Client.Geometry.SpatialReference sref, Action<Layer, ArcGIS.Client.Geometry.SpatialReference> onComplete)
        {
            // Create a KML layer
            var layer = new Toolkit.DataSources.KmlLayer();

            layer.ProxyUrl = proxyUrl;
            if (!string.IsNullOrEmpty(webMapLayer.Url))
            {
                layer.Url = new Uri(webMapLayer.Url);
            }

            var visibleFolders = webMapLayer.GetCustomProperty("visibleFolders");
            // Cast<int> only unboxes, so each folder ID must be stored as a boxed int; any other
            // element type throws InvalidCastException once the sequence is enumerated.
            if (visibleFolders is System.Collections.IEnumerable)
            {
                layer.SetVisibilityByIDs(((System.Collections.IEnumerable)visibleFolders).Cast<int>());
            }

            // Return deserialized layer
            onComplete.Invoke(layer, sref);
        }
    }
}
