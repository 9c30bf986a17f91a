/*
 * Converts a WmsLayer to a web map JSON object and builds a WmsLayer back from one. ToWebMapLayer
 * writes the common layer properties, the type, a URL, the version and a transparent background
 * flag, then layer names, spatial reference IDs and the extent only when the layer has them.
 * FromWebMapLayer creates a new WmsLayer and copies only the id, url, mapUrl, opacity and
 * visibleLayers keys into it, skipping any other key and any null value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    /// <summary>
    /// Serializer for WmsLayers.
    /// </summary>
    internal class WmsServiceSerializer : IWebMapSerializable
    {
        /// <summary>
        /// Gets the supported layer type for this IWebMapSerializable
        /// </summary>
        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(WmsLayer); }
        }

        /// <summary>
        /// Returns the name of the type of layer to be serialized to/from WebMap format.
        /// </summary>
        /// <param name="layer">Layer to get type name for.</param>
        /// <returns>Type name.</returns>
        string IWebMapSerializable.WebMapTypeName(Layer layer)
        {
            return "wms";
        }

        /// <summary>
        /// Serialize a layer to JsonObject.
        /// </summary>
        /// <param name="layer">Layer to serialize.</param>
        /// <returns>Layer serialized into a JsonObject.</returns>
        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            // A null layer, or a layer of another type, raises ArgumentNullException.
            WmsLayer wmsLayer = layer as WmsLayer;
            if (wmsLayer == null)
            {
                throw new ArgumentNullException("Layer");
            }

            List<KeyValuePair<string, JsonValue>> layerProperties = new List<KeyValuePair<string, JsonValue>>();
            layerProperties.AddRange(JsonHelper.CreateCommonLayerProperties(layer));
            layerProperties.Add(JsonHelper.CreateJsonProperty("type", ((IWebMapSerializable)this).WebMapTypeName(wmsLayer)));
            // Url is preferred, and MapUrl is used only when Url is null.
            layerProperties.Add(JsonHelper.CreateJsonProperty("url", wmsLayer.Url ?? wmsLayer.MapUrl));
            layerProperties.Add(JsonHelper.CreateJsonProperty("version", wmsLayer.Version));
            // The transparent background flag is always written as true.
            layerProperties.Add(JsonHelper.CreateJsonProperty("transparentBackground", true));
            // A null or empty Layers array writes neither layers nor visibleLayers; otherwise both
            // get the same names.
            if (wmsLayer.Layers != null && wmsLayer.Layers.Length > 0)
            {
                IEnumerable<string> layerNames = wmsLayer.Layers.Select(s => s);
                layerProperties.Add(JsonHelper.CreateJsonProperty("layers", layerNames));
                layerProperties.Add(JsonHelper.CreateJsonProperty("visibleLayers", wmsLayer.Layers));
            }
            if (wmsLayer.SupportedSpatialReferenceIDs != null && wmsLayer.SupportedSpatialReferenceIDs.Length > 0)
            {
                layerProperties.Add(JsonHelper.CreateJsonProperty("spatialReferences", wmsLayer.SupportedSpatialReferenceIDs));
            }
            // The extent is written as two coordinate pairs, lower-left then upper-right, so an
            // extent from (0, 0) to (10, 5) becomes [[0, 0], [10, 5]].
            if (wmsLayer.FullExtent != null)
            {
                List<double[]> values = new List<double[]>();
                values.Add(new double[] { wmsLayer.FullExtent.XMin, wmsLayer.FullExtent.YMin });
                values.Add(new double[] { wmsLayer.FullExtent.XMax, wmsLayer.FullExtent.YMax });
                layerProperties.Add(JsonHelper.CreateJsonProperty("extent", values));
            }
            return new JsonObject(layerProperties);
        }

        /// <summary>
        /// Create a Layer from a JsonObject.
        /// </summary>
        /// <param name="jsonObject">JsonObject to serialize.</param>
        /// <returns>Layer.</returns>
        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            // A null object gives a null layer rather than an exception.
            if (jsonObject == null)
            {
                return null;
            }

            WmsLayer wmsLayer = new WmsLayer();
            foreach (string key in jsonObject.Keys)
            {
                JsonValue val = null;
                // Keys whose value is null are skipped, leaving that layer property at its
                // default.
                jsonObject.TryGetValue(key, out val);
                if (val != null)
                {
                    if (key == "id")
                    {
                        wmsLayer.ID = (string)val;
                    }
                    else if (key == "url")
                    {
                        // Both url and mapUrl set Url, so when both are present the key visited
                        // later wins.
                        wmsLayer.Url = (string)val;
                    }
                    else if (key == "mapUrl")
                    {
                        wmsLayer.Url = (string)val;
                    }
                    else if (key == "opacity")
                    {
                        wmsLayer.Opacity = (double)val;
                    }
                    else if (key == "visibleLayers")
                    {
                        // Each array element is cast to a string, and the collected list replaces
                        // the layer's Layers in one assignment.
                        JsonArray jsonArray = val as JsonArray;
                        var names = new List<string>();
                        foreach (var jsValue in jsonArray)
                        {
                            names.Add((string)jsValue);
                        }
                        wmsLayer.Layers = names.ToArray();
                    }
                }
            }
            // Properties not handled above, such as version or extent, keep the new layer's
            // defaults.
            return wmsLayer;
        }
    }
}
