/*
 * Creates an OpenStreetMapLayer with its default settings, ignoring both the web map entry and the
 * caller's spatial reference, and reports the layer's own spatial reference through onComplete.
 */
using System;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
    /// <summary>
    /// Turns layers of type OpenStreetMap into ESRI.ArcGIS.Client.Toolkit.DataSources.OpenStreetMapLayer
    /// </summary>
    internal class OpenStreetMapSerializer : ILayerDeserializer
    {
        public string TypeID
        {
            get { return "OpenStreetMap"; }
        }

        public void Deserialize(WebMapLayer webMapLayer, SpatialReference sref, Action<Layer, SpatialReference> onComplete)
        {
            var layer = new OpenStreetMapLayer();
            onComplete.Invoke(layer, layer.SpatialReference);
        }
    }
}
