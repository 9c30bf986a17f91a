using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Layers;
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Layers
{
    internal class CommunityAttribution : IQueryCopyright, ICopyright
    {
        /// <summary>
        /// Root of the attribution JSON, filled by DataContractJsonSerializer in
        /// GetAttributionInfo.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        private class AttributionInfo
        {
            [System.Runtime.Serialization.DataMember(Name = "contributors")]
            public Contributor[] Contributors { get; set; }
        }

        /// <summary>
        /// One provider: its display text plus the areas and zoom ranges where it is credited.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        private class Contributor
        {
            [System.Runtime.Serialization.DataMember(Name = "attribution")]
            public string Attribution { get; set; }

            [System.Runtime.Serialization.DataMember(Name = "coverageAreas")]
            public CoverageArea[] CoverageAreas { get; set; }
        }

        [System.Runtime.Serialization.DataContract]
        private class CoverageArea
        {
            /// <summary>
            /// Read by IsCovering as four values, indexed 0 to 3.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "bbox")]
            public double[] Bbox { get; set; }

            [System.Runtime.Serialization.DataMember(Name = "zoomMax")]
            public int ZoomMax { get; set; }

            [System.Runtime.Serialization.DataMember(Name = "zoomMin")]
            public int ZoomMin { get; set; }

            /// <summary>
            /// Orders matching contributors in QueryCopyright, highest first.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "score")]
            public int Score { get; set; }
        }

        /// <summary>
        /// Stays null unless a recognized service's metadata was fetched and parsed, which keeps
        /// QueryCopyright and both Changes properties on the fixed text.
        /// </summary>
        private AttributionInfo _attributionInfo = null;
        /// <summary>
        /// Set only after a successful parse, so GetLevelByNearestScale returns -1 when no
        /// attribution data exists.
        /// </summary>
        private TileInfo _tileInfo = null;

        /// <summary>
        /// Keys are lowercased here because GetAttributionUrl lowercases its input before lookup,
        /// so URLs match regardless of case but must otherwise match exactly, with no trailing
        /// slash.
        /// </summary>
        private static readonly Dictionary<string, string> CommunityMaps = new Dictionary<string, string>()
        {
            // Online basemaps (topographic, imagery, streets)
            {"http://services.arcgisonline.com/ArcGIS/rest/services/World_Topo_Map/MapServer".ToLower(), "http://static.arcgis.com/attribution/World_Topo_Map?f=json"},
            {"https://services.arcgisonline.com/ArcGIS/rest/services/World_Topo_Map/MapServer".ToLower(), "https://static.arcgis.com/attribution/World_Topo_Map?f=json"},
            {"http://services.arcgisonline.com/ArcGIS/rest/services/World_Imagery/MapServer".ToLower(),   "http://static.arcgis.com/attribution/World_Imagery?f=json"},
            {"https://services.arcgisonline.com/ArcGIS/rest/services/World_Imagery/MapServer".ToLower(),   "https://static.arcgis.com/attribution/World_Imagery?f=json"},
            {"http://services.arcgisonline.com/ArcGIS/rest/services/World_Street_Map/MapServer".ToLower(), "http://static.arcgis.com/attribution/World_Street_Map?f=json"},
            {"https://services.arcgisonline.com/ArcGIS/rest/services/World_Street_Map/MapServer".ToLower(), "https://static.arcgis.com/attribution/World_Street_Map?f=json"},
        };

        public async Task Initialize(Layer layer)
        {
            // Holds the URI and info of either a dynamic or a tiled map service layer; any other
            // layer type leaves both null and Initialize does nothing.
            String dynamicServiceUri = null;
            MapServiceInfo dynamicServiceInfo = null;

            var dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
            var tiledLayer = layer as ArcGISTiledMapServiceLayer;
            if (dynamicLayer != null)
            {
                dynamicServiceUri = dynamicLayer.ServiceUri;
                dynamicServiceInfo = dynamicLayer.ServiceInfo;
            }
            else if (tiledLayer != null)
            {
                dynamicServiceUri = tiledLayer.ServiceUri;
                dynamicServiceInfo = tiledLayer.ServiceInfo;
            }

            if (dynamicServiceInfo != null)
            {
                // The fixed text is taken even when the service has no attribution URL, so it
                // serves as the fallback.
                CopyrightText = dynamicServiceInfo.CopyrightText;

                var attributionUrl = GetAttributionUrl(dynamicServiceUri);
                if (!string.IsNullOrEmpty(attributionUrl))
                {
                    try
                    {
                        var attributionJson = await GetAttributionMetadata(attributionUrl);
                        _attributionInfo = GetAttributionInfo(attributionJson);

                        _tileInfo = dynamicServiceInfo.TileInfo;
                    }
                    catch
                    {
                        _attributionInfo = null;
                    }
                }
            }
        }

        private static string GetAttributionUrl(string serviceUrl)
        {
            if (serviceUrl != null)
            {
                serviceUrl = serviceUrl.ToLower();
                if (CommunityMaps.ContainsKey(serviceUrl))
                {
                    return CommunityMaps[serviceUrl];
                }
            }
            return null;
        }

        private Task<string> GetAttributionMetadata(string attributionUrl)
        {
            // A new client is created for each request.
            var httpClient = new ArcGISHttpClient();
            return httpClient.GetStringAsync(attributionUrl);
        }

        private AttributionInfo GetAttributionInfo(string json)
        {
            if (String.IsNullOrEmpty(json))
                return null;

            // Deserialize JSON into Copyright object type
            DataContractJsonSerializer js = new DataContractJsonSerializer(typeof(AttributionInfo));
            // The serializer reads from a stream, so the JSON string is encoded to UTF-8 bytes
            // first.
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                // Yields null if the deserialized object is not an AttributionInfo.
                return js.ReadObject(memoryStream) as AttributionInfo;
            }
        }

        /// <summary>
        /// QueryCopyright
        /// </summary>
        public string QueryCopyright(Envelope extent, double scale, string providersSeparator)
        {
            // A NaN scale cannot be mapped to a tile level, so the fixed text is used.
            if (extent == null || _attributionInfo == null || double.IsNaN(scale))
                return CopyrightText;

            var center = extent.GetCenter();
            if (center.SpatialReference != null)
            {
                // Normalizing first brings a center from a map wrapped past the dateline back into
                // the standard longitude range.
                center = GeometryEngine.NormalizeCentralMeridian(center) as MapPoint;
            }
            // After projection X and Y are longitude and latitude, the coordinates the coverage
            // boxes are compared against.
            center = GeometryEngine.Project(center, SpatialReferences.Wgs84) as MapPoint;
            if (center == null)
                return CopyrightText;

            // A level of -1 comes back when the service has no tile levels.
            int level = GetLevelByNearestScale(scale);

            // Each contributor is judged by its first covering area; contributors with no covering
            // area are dropped, the rest are ordered by that area's Score.
            var copyrights =
                (from contributor in _attributionInfo.Contributors
                 where contributor.CoverageAreas != null
                 select new
                 {
                     contributor.Attribution,
                     coverage = contributor.CoverageAreas.FirstOrDefault((area) =>
                     {
                         return IsCovering(center, level, area);
                     })
                 } into res
                 where res.coverage != null
                 orderby res.coverage.Score descending
                 select res.Attribution);

            var copyright = string.Join(providersSeparator, copyrights);

            // No matching contributor gives an empty join, so the fixed text is returned.
            return copyright.Length > 0 ? copyright : CopyrightText;
        }

        private static bool IsCovering(Esri.ArcGISRuntime.Geometry.MapPoint center, int level, CoverageArea coverageArea)
        {
            double rectBottom = coverageArea.Bbox[1];
            double rectTop = coverageArea.Bbox[3];
            double rectLeft = coverageArea.Bbox[0];
            double rectRight = coverageArea.Bbox[2];

            // Both zoom bounds are inclusive, as are the box bounds.
            return (level >= coverageArea.ZoomMin && level <= coverageArea.ZoomMax) && (center.X >= rectBottom && center.X <= rectTop && center.Y >= rectLeft && center.Y <= rectRight);
        }

        /// <summary>
        /// Walks the levels of detail from index 1 and returns the first level whose scale the
        /// requested scale meets or exceeds, stepping back one when the scale is more than 1.5
        /// times that level's scale. With level scales 591,657,527, 295,828,763 and 147,914,381, a
        /// scale of 400,000,000 gives level 1, while 500,000,000 exceeds 443,743,144 and gives 0.
        /// </summary>
        private int GetLevelByNearestScale(double scale)
        {
            if (_tileInfo == null || _tileInfo.Lods == null || !_tileInfo.Lods.Any())
                return -1;

            int level = 1;

            foreach (var lod in _tileInfo.Lods.Skip(1))
            {
                if (scale >= lod.Scale)
                {
                    if (scale > 1.5 * lod.Scale)
                    {
                        level--;
                    }
                    return level;
                }
                level++;
            }
            // A scale smaller than every level's scale yields the last level's index.
            return level - 1;
        }

        /// <summary>
        /// A value indicating whether formatted copyright strings change when the map scale changes.
        /// </summary>
        /// <value>If true, formatted copyright strings change when the map scale changes; if false, they don't.</value>
        public bool CopyrightChangesWithScale { get { return _attributionInfo != null; } }

        /// <summary>
        /// A value indicating whether formatted copyright strings change when the map extent changes.
        /// </summary>
        /// <value>If true, formatted copyright strings change when the map extent changes; if false, they don't.</value>
        public bool CopyrightChangesWithExtent { get { return _attributionInfo != null; } }

        /// <summary>
        /// Gets the fixed copyright text.
        /// </summary>
        /// <value>The copyright text.</value>
        public string CopyrightText { get; private set; }
    }
}
