using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A dynamic map service layer: reads the service description (MapServer?f=json) on
    /// Initialize, then asks the service's export operation for an image of each extent drawn.
    /// </summary>
    public class ArcGISDynamicMapServiceLayer : DynamicMapServiceLayer
    {
        private int[] visibleLayers;

        public ArcGISDynamicMapServiceLayer()
        {
            ImageFormat = RestImageFormat.PNG24;
        }

        /// <summary>The export image formats.</summary>
        public enum RestImageFormat { PNG24, PNG32, PNG8, JPG, GIF, BMP }

        /// <summary>Gets or sets the URL of the map service.</summary>
        public string Url { get; set; }

        /// <summary>Gets or sets the token sent with each request.</summary>
        public string Token { get; set; }

        /// <summary>Gets or sets the proxy the requests go through.</summary>
        public string ProxyURL { get; set; }

        /// <summary>Gets or sets the image format asked for.</summary>
        public RestImageFormat ImageFormat { get; set; }

        /// <summary>Gets or sets whether each request carries a time stamp.</summary>
        public bool DisableClientCaching { get; set; }

        /// <summary>Gets or sets the ids of the sublayers drawn; null draws the default ones.</summary>
        public int[] VisibleLayers
        {
            get { return visibleLayers; }
            set { visibleLayers = value; OnPropertyChanged("VisibleLayers"); OnLayerChanged(); }
        }

        /// <summary>
        /// Shows or hides one sublayer by adding its id to, or taking it from, VisibleLayers.
        /// </summary>
        public void SetLayerVisibility(int layerId, bool visible)
        {
            var ids = new System.Collections.Generic.List<int>(visibleLayers ?? new int[0]);
            ids.Remove(layerId);
            if (visible) ids.Add(layerId);
            ids.Sort();
            VisibleLayers = ids.ToArray();
        }

        /// <summary>Gets or sets the definition expressions of the sublayers.</summary>
        public System.Collections.ObjectModel.ObservableCollection<LayerDefinition> LayerDefinitions { get; set; }

        /// <summary>Gets or sets the geodatabase version drawn.</summary>
        public string GdbVersion { get; set; }

        /// <summary>Gets or sets the time options of the sublayers.</summary>
        public System.Collections.ObjectModel.ObservableCollection<Tasks.TimeOption> LayerTimeOptions { get; set; }

        /// <summary>Gets whether the service draws dynamic layers (read from its description).</summary>
        public bool SupportsDynamicLayers { get; private set; }

        /// <summary>
        /// Dynamic layer infos of the service's own sublayers, each drawn from its map layer.
        /// </summary>
        public DynamicLayerInfoCollection CreateDynamicLayerInfosFromLayerInfos()
        {
            var infos = new DynamicLayerInfoCollection();
            if (Layers != null)
                foreach (var layerInfo in Layers)
                    infos.Add(new DynamicLayerInfo(layerInfo) { Source = new LayerMapSource { MapLayerID = layerInfo.ID } });
            return infos;
        }

        /// <summary>Gets or sets the ids of the sublayers a legend leaves out.</summary>
        public IList<int> HideLegendLayers { get; set; }

        /// <summary>Gets or sets the dynamic layers drawn instead of the service's own.</summary>
        public DynamicLayerInfoCollection DynamicLayerInfos { get; set; }

        /// <summary>Gets or sets drawing options per sublayer.</summary>
        public LayerDrawingOptionsCollection LayerDrawingOptions { get; set; }

        /// <summary>Gets the sublayers of the service.</summary>
        public LayerInfo[] Layers { get; private set; }

        /// <summary>Gets the largest image the service exports.</summary>
        public int MaxImageWidth { get; private set; }

        /// <summary>Gets the largest image the service exports.</summary>
        public int MaxImageHeight { get; private set; }

        /// <summary>Gets the service's copyright text.</summary>
        public string CopyrightText { get; private set; }

        /// <summary>Gets the service version.</summary>
        public double Version { get; private set; }

        /// <summary>
        /// Reads the service description, then completes initialization (with
        /// InitializationFailure set when it could not be read).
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
            request.BeginRequest(Credentials, ClientCertificate);
        }

        private void ReadServiceInfo(IDictionary<string, object> d)
        {
            if (d == null) throw new ArgumentException("The service description is not a JSON object.");
            object v;
            if (d.TryGetValue("fullExtent", out v)) FullExtent = ArcGISJsonReader.GetGeometry(v as IDictionary<string, object>, Tasks.GeometryType.Envelope, null) as Envelope;
            if (d.TryGetValue("spatialReference", out v)) SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(v);
            else if (FullExtent != null) SpatialReference = FullExtent.SpatialReference;
            if (d.TryGetValue("maxImageWidth", out v) && v != null) MaxImageWidth = Convert.ToInt32(v, CultureInfo.InvariantCulture);
            if (d.TryGetValue("maxImageHeight", out v) && v != null) MaxImageHeight = Convert.ToInt32(v, CultureInfo.InvariantCulture);
            if (d.TryGetValue("currentVersion", out v) && v != null) Version = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (d.TryGetValue("copyrightText", out v)) CopyrightText = v as string;
            if (d.TryGetValue("supportsDynamicLayers", out v) && v is bool) SupportsDynamicLayers = (bool)v;
            if (d.TryGetValue("layers", out v) && v is IEnumerable)
                Layers = ((IEnumerable)v).OfType<IDictionary<string, object>>().Select(l =>
                {
                    object lv;
                    var info = new LayerInfo();
                    if (l.TryGetValue("id", out lv) && lv != null) info.ID = Convert.ToInt32(lv, CultureInfo.InvariantCulture);
                    if (l.TryGetValue("name", out lv)) info.Name = lv as string;
                    if (l.TryGetValue("defaultVisibility", out lv) && lv is bool) info.DefaultVisibility = (bool)lv;
                    if (l.TryGetValue("subLayerIds", out lv) && lv is IEnumerable) info.SubLayerIds = ((IEnumerable)lv).Cast<object>().Select(o => Convert.ToInt32(o, CultureInfo.InvariantCulture)).ToArray();
                    if (l.TryGetValue("minScale", out lv) && lv != null) info.MinScale = Convert.ToDouble(lv, CultureInfo.InvariantCulture);
                    if (l.TryGetValue("maxScale", out lv) && lv != null) info.MaxScale = Convert.ToDouble(lv, CultureInfo.InvariantCulture);
                    return info;
                }).ToArray();
        }

        /// <summary>Reads the description of one sublayer of the service ({Url}/{id}).</summary>
        public void GetDetails(int id, Action<FeatureService.FeatureLayerInfo, Exception> callback)
        {
            FeatureService.FeatureLayerInfo.GetDetails(Url, ProxyURL, Token, id, null, callback, Credentials, ClientCertificate);
        }

        /// <summary>Reads the descriptions of all sublayers and tables of the service ({Url}/layers).</summary>
        public void GetAllDetails(Action<IDictionary<int, FeatureService.FeatureLayerInfo>, Exception> callback)
        {
            FeatureService.FeatureLayerInfo.GetAllDetails(Url, ProxyURL, Token, null, callback, Credentials, ClientCertificate);
        }

        /// <summary>
        /// Shrinks an image request to the service's maximum size, keeping the aspect ratio; the
        /// dpi shrinks in proportion. A maximum of 0 means no limit.
        /// </summary>
        internal static void MaxSizeConstraint(ref int width, ref int height, int maxWidth, int maxHeight, ref float dpi)
        {
            double factor = 1;
            if (maxWidth > 0 && width > maxWidth) factor = Math.Min(factor, (double)maxWidth / width);
            if (maxHeight > 0 && height > maxHeight) factor = Math.Min(factor, (double)maxHeight / height);
            if (factor < 1)
            {
                width = (int)Math.Floor(width * factor);
                height = (int)Math.Floor(height * factor);
                dpi = (float)(dpi * factor);
            }
        }

        /// <summary>
        /// The export URL of the extent at the image size (f=image).
        /// </summary>
        public override void GetUrl(DynamicLayer.ImageParameters properties, OnUrlComplete onComplete)
        {
            var extent = properties.Extent;
            int width = properties.Width, height = properties.Height;
            float dpi = properties.Dpi;
            MaxSizeConstraint(ref width, ref height, MaxImageWidth, MaxImageHeight, ref dpi);
            var p = new Dictionary<string, string>();
            p["bbox"] = string.Join(",", new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax }.Select(x => x.ToString(CultureInfo.InvariantCulture)));
            if (extent.SpatialReference != null)
                p["bboxSR"] = p["imageSR"] = extent.SpatialReference.WKID > 0 ? extent.SpatialReference.WKID.ToString(CultureInfo.InvariantCulture) : extent.SpatialReference.ToJson();
            p["size"] = width.ToString(CultureInfo.InvariantCulture) + "," + height.ToString(CultureInfo.InvariantCulture);
            p["dpi"] = ((int)Math.Round(dpi)).ToString(CultureInfo.InvariantCulture);
            p["format"] = ImageFormat.ToString().ToLowerInvariant();
            p["transparent"] = "true";
            if (VisibleLayers != null) p["layers"] = "show:" + string.Join(",", VisibleLayers);
            if (LayerDefinitions != null)
                p["layerDefs"] = string.Join(";", LayerDefinitions.Where(x => !string.IsNullOrEmpty(x.Definition)).Select(x => x.LayerID + ":" + x.Definition));
            if (properties.TimeExtent != null)
                p["time"] = Services.MapService.MillisecondsSinceEpoch(properties.TimeExtent.Start) + "," + Services.MapService.MillisecondsSinceEpoch(properties.TimeExtent.End);
            if (DisableClientCaching) p["_ts"] = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(Token)) p["token"] = Token;
            p["f"] = "image";
            onComplete(WebRequest.CreateUrl(Url + "/export", WebRequest.GetUrlEncodedQueryString(p), ProxyURL, false), new DynamicLayer.ImageResult(extent));
        }
    }
}
