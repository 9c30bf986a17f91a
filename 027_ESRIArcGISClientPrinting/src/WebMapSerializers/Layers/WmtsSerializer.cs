using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    /// <summary>
    /// Serializer for WmtsLayers. Only the common properties, the type and the service URL are
    /// written, so no tiling or layer choice is carried over.
    /// </summary>
    internal class WmtsSerializer : IWebMapSerializable
    {
        /// <summary>
        /// Gets the supported layer type for this IWebMapSerializable
        /// </summary>
        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(Toolkit.DataSources.WmtsLayer); }
        }

        /// <summary>
        /// Returns the name of the type of layer to be serialized to/from WebMap format.
        /// Gets the WebMap layer name used for the given layer
        /// </summary>
        /// <param name="layer">Layer to get the typename for</param>
        /// <returns>Type name</returns>
        string IWebMapSerializable.WebMapTypeName(Layer layer)
        {
            return "wmts";
        }

        /// <summary>
        /// Serialize a layer to JsonObject.
        /// </summary>
        /// <param name="layer">Layer to serialize.</param>
        /// <returns>Layer serialized into a JsonObject.</returns>
        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            WmtsLayer wmtsLayer = layer as WmtsLayer;
            if (wmtsLayer == null)
            {
                // A layer of another type, not only null, is reported as ArgumentNullException.
                throw new ArgumentNullException("Layer");
            }

            List<KeyValuePair<string, JsonValue>> layerProperties = new List<KeyValuePair<string, JsonValue>>();
            layerProperties.AddRange(JsonHelper.CreateCommonLayerProperties(layer));
            layerProperties.Add(JsonHelper.CreateJsonProperty("type", ((IWebMapSerializable)this).WebMapTypeName(wmtsLayer)));
            // The URL is written even when it is null; unlike the KML and WMS serializers, there
            // is no check or fallback here.
            layerProperties.Add(JsonHelper.CreateJsonProperty("url", wmtsLayer.Url));
            return new JsonObject(layerProperties);
        }

        /// <summary>
        /// Deserialization from JsonObject is not supported for this layer type.
        /// </summary>
        /// <param name="jsonObject">JsonObject to serialize.</param>
        /// <returns>Layer.</returns>
        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            // WmtsLayer can only be written to the web map; reading it back always throws.
            throw new NotSupportedException();
        }
    }
}
