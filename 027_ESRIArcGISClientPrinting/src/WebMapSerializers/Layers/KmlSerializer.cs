using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    /// <summary>
    /// Serializer for KmlLayers.
    /// </summary>
    internal class KmlSerializer : IWebMapSerializable
    {
        /// <summary>
        /// Gets the supported layer type for this IWebMapSerializable
        /// </summary>
        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(KmlLayer); }
        }

        /// <summary>
        /// Returns the name of the type of layer to be serialized to/from WebMap format.
        /// </summary>
        /// <param name="layer">Layer to get type name for.</param>
        /// <returns>Type name.</returns>
        string IWebMapSerializable.WebMapTypeName(Layer layer)
        {
            return "KML";
        }

        /// <summary>
        /// Serialize a layer to JsonObject.
        /// </summary>
        /// <param name="layer">Layer to serialize.</param>
        /// <returns>Layer serialized into a JsonObject.</returns>
        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            KmlLayer kmlLayer = layer as KmlLayer;
            if (kmlLayer == null)
            {
                // A layer of another type, not only null, is reported as ArgumentNullException.
                throw new ArgumentNullException("Layer");
            }

            List<KeyValuePair<string, JsonValue>> layerProperties = new List<KeyValuePair<string, JsonValue>>();
            layerProperties.AddRange(JsonHelper.CreateCommonLayerProperties(layer));
            layerProperties.Add(JsonHelper.CreateJsonProperty("type", ((IWebMapSerializable)this).WebMapTypeName(kmlLayer)));
            // The "url" key is left out entirely when the layer has no Url; OriginalString keeps
            // the address as given rather than a normalized form.
            if (kmlLayer.Url != null)
            {
                layerProperties.Add(JsonHelper.CreateJsonProperty("url", kmlLayer.Url.OriginalString));
            }
            // visibleFolders is always written, even when there is no url.
            layerProperties.Add(JsonHelper.CreateJsonProperty("visibleFolders", kmlLayer.GenerateVisibilityIDs()));
            return new JsonObject(layerProperties);
        }

        /// <summary>
        /// Deserialization from JsonObject is not supported for this layer type.
        /// </summary>
        /// <param name="jsonObject">JsonObject to serialize.</param>
        /// <returns>Layer.</returns>
        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            // KmlLayer can only be written to the web map; reading it back always throws.
            throw new NotSupportedException();
        }
    }
}
