/*
 * Turns a toolkit WebTiledLayer into a web map JSON object; turning JSON back into a layer is not
 * supported and throws. ToWebMapLayer starts from the common layer properties from JsonHelper and
 * adds the type and URL template, plus subdomains and credits when present. When tile info exists,
 * it also adds a tileInfo object holding one lod entry per level, an origin and a spatial
 * reference. CreateSpatialReferenceJsonObject builds the spatial reference JSON for both the
 * origin and the tile info.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    /// <summary>
    /// Serializer for WebTiledLayers.
    /// </summary>
    internal class WebTiledSerializer : IWebMapSerializable
    {
        /// <summary>
        /// Gets the supported layer type for this IWebMapSerializable
        /// </summary>
        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(Toolkit.DataSources.WebTiledLayer); }
        }

        /// <summary>
        /// Returns the name of the type of layer to be serialized to/from WebMap format.
        /// Gets the WebMap layer name used for the given layer
        /// </summary>
        /// <param name="layer">Layer to get the typename for</param>
        /// <returns>Type name</returns>
        string IWebMapSerializable.WebMapTypeName(Layer layer)
        {
            return "WebTiledLayer";
        }

        /// <summary>
        /// Serialize a layer to JsonObject.
        /// </summary>
        /// <param name="layer">Layer to serialize.</param>
        /// <returns>Layer serialized into a JsonObject.</returns>
        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            // A null layer, or a layer of any other type, ends in ArgumentNullException here.
            WebTiledLayer webTiledLayer = layer as WebTiledLayer;
            if (webTiledLayer == null)
            {
                throw new ArgumentNullException("layer");
            }

            List<KeyValuePair<string, JsonValue>> layerProperties = new List<KeyValuePair<string, JsonValue>>();
            layerProperties.AddRange(JsonHelper.CreateCommonLayerProperties(webTiledLayer));
            layerProperties.Add(JsonHelper.CreateJsonProperty("type", ((IWebMapSerializable)this).WebMapTypeName(webTiledLayer)));
            // The URL template is written even when null, while subdomains are written only when
            // non-null and credits only when non-empty.
            layerProperties.Add(JsonHelper.CreateJsonProperty("urlTemplate", webTiledLayer.TemplateUrl));
            if (webTiledLayer.SubDomains != null)
            {
                layerProperties.Add(JsonHelper.CreateJsonProperty("subDomains", webTiledLayer.SubDomains));
            }
            if (!string.IsNullOrEmpty(webTiledLayer.CopyrightText))
            {
                layerProperties.Add(JsonHelper.CreateJsonProperty("credits", webTiledLayer.CopyrightText));
            }

            if (webTiledLayer.TileInfo != null)
            {
                TileInfo tileInfo = webTiledLayer.TileInfo;
                JsonArray lods = new JsonArray();
                int i = 0;
                // This is the scale for a resolution of 1 at 96 dpi, and each lod's scale is its
                // resolution times this value, so if it were 1000, a lod of resolution 0.5 is
                // written with scale 500.
                double unitScale = ESRI.ArcGIS.Client.Geometry.Geometry.GetScale(1, tileInfo.SpatialReference, 96);
                var levelValues = webTiledLayer.LevelValues;
                foreach (Lod lod in tileInfo.Lods)
                {
                    string levelValue = null;
                    // Level values are matched to lods by position, and a missing or empty entry
                    // falls back to the index as invariant text, so values {"a", ""} over three
                    // lods give "a", "1", "2".
                    if (levelValues != null && levelValues.Length > i)
                    {
                        levelValue = levelValues[i];
                    }
                    if (string.IsNullOrEmpty(levelValue))
                    {
                        levelValue = i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    // The post-increment in the level entry writes the current index and then
                    // advances it for the next lod; levelValue was already chosen from that same
                    // index.
                    var jsLod = new List<KeyValuePair<string, JsonValue>>
                                {
                                    JsonHelper.CreateJsonProperty("level", i++),
                                    JsonHelper.CreateJsonProperty("levelValue", levelValue),
                                    JsonHelper.CreateJsonProperty("resolution", lod.Resolution),
                                    JsonHelper.CreateJsonProperty("scale", lod.Resolution * unitScale)
                                };
                    lods.Add(new JsonObject(jsLod));
                }

                // The dpi is fixed at 96 to match the dpi used for unitScale above, and rows and
                // cols come from the tile height and width.
                JsonObject tileInfoObj = new JsonObject
                                    {
                                        { "rows", tileInfo.Height },
                                        { "cols", tileInfo.Width },
                                        { "dpi", 96 },
                                        { "lods", lods },
                                    };
                if (tileInfo.Origin != null)
                {
                    List<KeyValuePair<string, JsonValue>> originProperties = new List<KeyValuePair<string, JsonValue>>
                                                                             {
                                                                                 JsonHelper.CreateJsonProperty("x", tileInfo.Origin.X), 
                                                                                 JsonHelper.CreateJsonProperty("y", tileInfo.Origin.Y)
                                                                             };
                    // The origin's own spatial reference wins, otherwise the tile info's is used;
                    // when both are null, no spatialReference is written for the origin.
                    SpatialReference sr = tileInfo.Origin.SpatialReference ?? tileInfo.SpatialReference;
                    JsonObject srJson = CreateSpatialReferenceJsonObject(sr);
                    if (srJson != null)
                    {
                        originProperties.Add(JsonHelper.CreateJsonProperty("spatialReference", srJson));
                    }
                    tileInfoObj.Add("origin", new JsonObject(originProperties));
                }

                if (tileInfo.SpatialReference != null)
                {
                    // The null check above means the helper gets a value here and so returns an
                    // object rather than null.
                    tileInfoObj.Add(JsonHelper.CreateJsonProperty("spatialReference", CreateSpatialReferenceJsonObject(tileInfo.SpatialReference)));
                }

                layerProperties.Add(JsonHelper.CreateJsonProperty("tileInfo", tileInfoObj));
            }

            return new JsonObject(layerProperties);
        }

        private JsonObject CreateSpatialReferenceJsonObject(SpatialReference spatialReference)
        {
            if (spatialReference == null) 
            {
                return null;
            }
            
            var srInfo = new List<KeyValuePair<string, JsonValue>>();
            // WKT is used only when there is no positive WKID and the WKT is non-empty. Otherwise
            // the WKID is written, even when it is 0, and vcsWkid is added only when positive. For
            // example, WKID 0 with WKT text gives a wkt entry, and WKID 3857 gives wkid 3857.
            if (spatialReference.WKID < 1 && !String.IsNullOrEmpty(spatialReference.WKT))
            {
                srInfo.Add(JsonHelper.CreateJsonProperty("wkt", spatialReference.WKT));
            }
            else
            {
                srInfo.Add(JsonHelper.CreateJsonProperty("wkid", spatialReference.WKID));
                if (spatialReference.VcsWKID > 0)
                {
                    srInfo.Add(JsonHelper.CreateJsonProperty("vcsWkid", spatialReference.VcsWKID));
                }
            }
            return new JsonObject(srInfo);            
        }

        /// <summary>
        /// Deserialization from JsonObject is not supported for this layer type.
        /// </summary>
        /// <param name="jsonObject">JsonObject to deserialize.</param>
        /// <returns>Layer.</returns>
        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            // Only serialization is supported for this layer type.
            throw new NotSupportedException();
        }
    }
}
