using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A cached (tiled) map service layer: reads the service's tiling scheme (MapServer?f=json) on
    /// Initialize and fetches tiles from {url}/tile/{level}/{row}/{column}.
    /// </summary>
    public class ArcGISTiledMapServiceLayer : TiledLayer
    {
        /// <summary>Gets or sets the URL of the map service.</summary>
        public string Url { get; set; }

        /// <summary>Gets or sets the token sent with each request.</summary>
        public string Token { get; set; }

        /// <summary>Gets or sets the proxy the requests go through.</summary>
        public string ProxyURL { get; set; }

        /// <summary>Gets the service's copyright text.</summary>
        public string CopyrightText { get; private set; }

        /// <summary>Reads the description of one sublayer of the service ({Url}/{id}).</summary>
        public void GetDetails(int id, Action<FeatureService.FeatureLayerInfo, Exception> callback)
        {
            FeatureService.FeatureLayerInfo.GetDetails(Url, ProxyURL, Token, id, null, callback);
        }

        /// <summary>Reads the descriptions of all sublayers and tables of the service ({Url}/layers).</summary>
        public void GetAllDetails(Action<IDictionary<int, FeatureService.FeatureLayerInfo>, Exception> callback)
        {
            FeatureService.FeatureLayerInfo.GetAllDetails(Url, ProxyURL, Token, null, callback);
        }

        /// <summary>
        /// Reads the tiling scheme, then completes initialization (with InitializationFailure set
        /// when the service could not be read or is not cached).
        /// </summary>
        public override void Initialize()
        {
            if (IsInitialized) return;
            if (string.IsNullOrEmpty(Url))
            {
                InitializationFailure = new InvalidOperationException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
                base.Initialize();
                return;
            }
            var parameters = new Dictionary<string, string> { { "f", "json" } };
            if (!string.IsNullOrEmpty(Token)) parameters["token"] = Token;
            var request = new WebRequest { Url = Url, ProxyUrl = ProxyURL, Parameters = parameters };
            request.Completed += (s, e) =>
            {
                try
                {
                    if (e.Error != null) throw e.Error;
                    var ex = Tasks.ServiceException.CreateFromJSON(e.Result);
                    if (ex != null) throw ex;
                    ReadServiceInfo(new JavaScriptSerializer().DeserializeObject(e.Result) as IDictionary<string, object>);
                }
                catch (Exception ex)
                {
                    InitializationFailure = ex;
                }
                base.Initialize();
            };
            request.BeginRequest((System.Net.ICredentials)null, null);
        }

        private static double D(object v)
        {
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        private void ReadServiceInfo(IDictionary<string, object> d)
        {
            if (d == null) throw new ArgumentException("The service description is not a JSON object.");
            object v;
            if (d.TryGetValue("copyrightText", out v)) CopyrightText = v as string;
            if (d.TryGetValue("fullExtent", out v)) FullExtent = ArcGISJsonReader.GetGeometry(v as IDictionary<string, object>, Tasks.GeometryType.Envelope, null) as Envelope;
            var tileInfo = d.TryGetValue("tileInfo", out v) ? v as IDictionary<string, object> : null;
            if (tileInfo == null)
                throw new InvalidOperationException(Properties.Resources.ArcGISTiledMapServiceLayer_ServiceIsNotACachedMapService);
            var info = new TileInfo();
            if (tileInfo.TryGetValue("rows", out v) && v != null) info.Height = Convert.ToInt32(v, CultureInfo.InvariantCulture);
            if (tileInfo.TryGetValue("cols", out v) && v != null) info.Width = Convert.ToInt32(v, CultureInfo.InvariantCulture);
            if (tileInfo.TryGetValue("spatialReference", out v)) info.SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(v);
            if (tileInfo.TryGetValue("origin", out v)) info.Origin = ArcGISJsonReader.GetGeometry(v as IDictionary<string, object>, Tasks.GeometryType.Point, info.SpatialReference) as MapPoint;
            if (tileInfo.TryGetValue("lods", out v) && v is IEnumerable)
                info.Lods = ((IEnumerable)v).OfType<IDictionary<string, object>>().Select(l => new Lod { Resolution = D(l["resolution"]) }).ToArray();
            TileInfo = info;
            SpatialReference = info.SpatialReference ?? (FullExtent == null ? null : FullExtent.SpatialReference);
        }

        /// <summary>
        /// The URL of a tile.
        /// </summary>
        public string GetTileUrl(int level, int row, int col)
        {
            string url = string.Format(CultureInfo.InvariantCulture, "{0}/tile/{1}/{2}/{3}", Url, level, row, col);
            if (!string.IsNullOrEmpty(Token)) url = WebRequest.CreateUrl(url, "token=" + Uri.EscapeDataString(Token));
            return WebRequest.ProxyEncodeUrlAsString(url, ProxyURL, false);
        }

        protected override void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete)
        {
            onComplete(new BitmapImage(new Uri(GetTileUrl(level, row, col), UriKind.RelativeOrAbsolute)));
        }
    }
}
