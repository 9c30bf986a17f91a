/*
 * Writes an OpenStreetMap tile layer as a web map entry of type OpenStreetMap, with the common
 * layer properties, a tile URL and a fixed credits string. Reading such an entry back is not
 * supported.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    internal class OpenStreetMapSerializer : IWebMapSerializable
    {
        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof (OpenStreetMapLayer); }
        }

        string IWebMapSerializable.WebMapTypeName(Layer layer)
        {
            return "OpenStreetMap";
        }

        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            var osmLayer = layer as OpenStreetMapLayer;
            if (osmLayer == null)
                throw new ArgumentNullException("Layer");

            var layerProperties = new List<KeyValuePair<string, JsonValue>>();

            layerProperties.AddRange(JsonHelper.CreateCommonLayerProperties(layer));
            layerProperties.Add(JsonHelper.CreateJsonProperty("type", ((IWebMapSerializable)this).WebMapTypeName(osmLayer)));
            // Uses the first configured tile server when there is one. Otherwise it indexes
            // baseUrl by the numeric Style value, so the array order must follow the Style enum.
            layerProperties.Add(JsonHelper.CreateJsonProperty("url", (osmLayer.TileServers != null && osmLayer.TileServers.Count > 0) ? osmLayer.TileServers[0] : baseUrl[(int)osmLayer.Style]));
            layerProperties.Add(JsonHelper.CreateJsonProperty("credits", "Map data © OpenStreetMap contributors, CC-BY-SA"));

            return new JsonObject(layerProperties);
        }


        /// <summary>
        /// Default tile roots in Style enum order, used only when the layer lists no tile servers.
        /// </summary>
        static string[] baseUrl = new string[]
            {
                "http://a.tile.openstreetmap.org/",
                "http://a.tah.openstreetmap.org/Tiles/tile/",
                "http://a.tile.opencyclemap.org/cycle/",
                "http://a.tile.cloudmade.com/YOUR_CLOUDMADE_API_KEY/3/256/"
            };

        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            // Every input, including null, gets NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
