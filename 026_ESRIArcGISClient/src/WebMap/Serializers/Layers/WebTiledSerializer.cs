using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
    /// <summary>
    /// Turns layers of type WebTiledLayer into ESRI.ArcGIS.Client.Toolkit.DataSources.WebTiledLayer
    /// </summary>
    internal class WebTiledSerializer : ILayerDeserializer
    {
        public string TypeID
        {
            get { return "WebTiledLayer"; }
        }

        public void Deserialize(WebMapLayer webMapLayer, SpatialReference sref, Action<Layer, SpatialReference> onComplete)
        {
            var tiledLayer = new WebTiledLayer()
            {
                TemplateUrl = webMapLayer.GetCustomProperty("templateUrl") as string,
                CopyrightText = webMapLayer.GetCustomProperty("copyright") as string
            };

            var subDomains = webMapLayer.GetCustomProperty("subDomains") as System.Collections.IEnumerable;
            if (subDomains != null)
            {
                // OfType<object> drops null elements and ToString converts the rest, so ["a",
                // null, 1] becomes ["a", "1"].
                tiledLayer.SubDomains = subDomains.OfType<object>().Select(o => o.ToString()).ToArray();
            }

            var fullExtentDic = webMapLayer.GetCustomProperty("fullExtent") as IDictionary<string, object>;
            if (fullExtentDic != null)
            {
                // If the dictionary does not yield an Envelope the cast gives null, and that null
                // is still passed to SetFullExtent.
                var envelope = ArcGISJsonReader.GetGeometry(fullExtentDic, geometryType: GeometryType.Envelope) as Envelope;
                tiledLayer.SetFullExtent(envelope);
            }

            var tileInfoDic = webMapLayer.GetCustomProperty("tileInfo") as IDictionary<string, object>;
            if (tileInfoDic != null)
            {
                var tileInfo = new TileInfo();
                // Declared outside the try so that the catch can reset it together with tileInfo.
                string[] levelValues = null;
                try
                {
                    // Indexing throws KeyNotFoundException when "rows" or "cols" is missing, and
                    // the catch below turns that into a null tile info.
                    tileInfo.Height = Convert.ToInt32(tileInfoDic["rows"]);
                    tileInfo.Width = Convert.ToInt32(tileInfoDic["cols"]);
                    if (tileInfoDic.ContainsKey("origin"))
                    {
                        tileInfo.Origin = ArcGISJsonReader.GetGeometry(tileInfoDic["origin"] as IDictionary<string, object>, geometryType: GeometryType.Point) as MapPoint;
                    }
                    if (tileInfoDic.ContainsKey("spatialReference"))
                    {
                        tileInfo.SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(tileInfoDic["spatialReference"]);
                    }

                    if (tileInfoDic.ContainsKey("lods") && tileInfoDic["lods"] is System.Collections.IEnumerable)
                    {
                        // Both arrays are projected from the same lods list in the same order, so
                        // LevelValues[i] belongs to Lods[i]. For example, lods [{resolution: 100,
                        // levelValue: "1"}, {resolution: 50}] give resolutions [100, 50] and level
                        // values ["1", null]. ToArray runs each projection inside the try, so a
                        // bad lod entry is caught here.
                        tileInfo.Lods = ((System.Collections.IEnumerable)tileInfoDic["lods"]).Cast<IDictionary<string, object>>().Select(LodFromDictionary).ToArray();
                        levelValues = ((System.Collections.IEnumerable)tileInfoDic["lods"]).Cast<IDictionary<string, object>>().Select(LevelValueFromDictionary).ToArray();
                    }
                }
                catch (Exception)
                {
                    tileInfo = null;
                    levelValues = null;
                }
                
                // Reached after a failure too, in which case null is passed for both the tile info
                // and the level values.
                tiledLayer.SetTileInfo(tileInfo);
                tiledLayer.LevelValues = levelValues;
            }
            onComplete.Invoke(tiledLayer, tiledLayer.SpatialReference);
        }

        /// <summary>
        /// Parse levelValue from deserialized JSON object
        /// </summary>
        /// <param name="lodDict">Dictionary representing level of detail</param>
        /// <returns>Returns a string containing the value of LevelValue</returns>
        private static string LevelValueFromDictionary(IDictionary<string, object> lodDict)
        {
            // A missing key gives null, and so does a value that is not a string; either way the
            // level keeps its slot in the array.
            if (!lodDict.ContainsKey("levelValue"))
            {
                return null;
            }
            return lodDict["levelValue"] as string;
        }

        /// <summary>
        /// Parse Lod from deserialized JSON object
        /// </summary>
        /// <param name="lodDict">Dictionary representing level of detail</param>
        /// <returns>Returns a filled in instance of Lod</returns>
        private static Lod LodFromDictionary(IDictionary<string, object> lodDict)
        {
            // Only the resolution is read. A missing "resolution" key throws, and the catch in
            // Deserialize handles it.
            return new Lod()
            {
                Resolution = Convert.ToDouble(lodDict["resolution"])
            };
        }
    }
}
