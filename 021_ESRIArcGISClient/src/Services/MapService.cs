/*
 * Wraps the REST endpoints of one service behind asynchronous calls that report through events or
 * callbacks. Initialize requests the description with f=json and any token, turns a JSON error
 * body into a ServiceException, and raises either Fault or Initialized; MapServiceInfo stays null
 * until a read succeeds. The image calls assemble their query parameters into a dictionary, then
 * either format a URL or send the request. QueryLegendInfos reads the legend endpoint. Every
 * request carries the proxy URL, credentials and client certificate given at construction, and the
 * static helpers need no instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Services
{
    /// <summary>
    /// The REST client of one map, image or geoprocessing result service: reads its description
    /// (?f=json) into MapServiceInfo, builds export/exportImage URLs and fetches legend
    /// information. Also holds the epoch conversions and the dynamic layer JSON shared by the
    /// tasks.
    /// </summary>
    internal class MapService
    {
        /// <summary>
        /// The REST epoch: 1970-01-01 UTC.
        /// </summary>
        public static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The service root: exportImage and legend are appended as path segments, while Initialize
        /// and GetGPImageUrl request it as is.
        /// </summary>
        private readonly string url;
        private readonly string proxyUrl;
        private readonly ICredentials credentials;
        private readonly X509Certificate clientCertificate;

        /// <summary>
        /// This overload sends no credentials and no client certificate.
        /// </summary>
        public MapService(string url, string token, string proxyUrl) : this(url, token, proxyUrl, null, null) { }

        public MapService(string url, string token, string proxyUrl, ICredentials credentials, X509Certificate clientCertificate)
        {
            this.url = url;
            // Token stays settable; each later parameter build reads its current value.
            Token = token;
            this.proxyUrl = proxyUrl;
            this.credentials = credentials;
            this.clientCertificate = clientCertificate;
        }

        /// <summary>Gets or sets the token sent with each request.</summary>
        public string Token { get; set; }

        /// <summary>Gets the service description, once Initialized was raised.</summary>
        public MapServiceInfo MapServiceInfo { get; private set; }

        /// <summary>Raised when the description has been read.</summary>
        public event EventHandler<MapServiceInitalizeArgs> Initialized;

        /// <summary>Raised when the description could not be read.</summary>
        public event RestFaultEventHandler Fault;

        public delegate void RestFaultEventHandler(object sender, RestFaultEventArgs args);

        /// <summary>Carries the description that was read.</summary>
        public sealed class MapServiceInitalizeArgs : EventArgs
        {
            public MapServiceInitalizeArgs(MapServiceInfo info) { MapServiceInfo = info; }
            public MapServiceInfo MapServiceInfo { get; private set; }
        }

        /// <summary>Carries the error of a failed request.</summary>
        public sealed class RestFaultEventArgs : EventArgs
        {
            public RestFaultEventArgs(Exception error) { Error = error; }
            public Exception Error { get; private set; }
        }

        /// <summary>
        /// Every JSON request starts from f=json; a null or empty token is left out rather than
        /// sent empty.
        /// </summary>
        private Dictionary<string, string> BaseParameters()
        {
            var p = new Dictionary<string, string> { { "f", "json" } };
            if (!string.IsNullOrEmpty(Token)) p["token"] = Token;
            return p;
        }

        /// <summary>
        /// Reads the service description and raises Initialized, or Fault.
        /// </summary>
        public void Initialize()
        {
            var request = new WebRequest { Url = url, ProxyUrl = proxyUrl, Parameters = BaseParameters() };
            request.Completed += (s, e) =>
            {
                // A transport error skips parsing. Otherwise a JSON error body, or any exception
                // thrown while parsing, becomes the error.
                Exception error = e.Error;
                if (error == null)
                {
                    try
                    {
                        var ex = ServiceException.CreateFromJSON(e.Result);
                        // When the body is a service error, MapServiceInfo keeps whatever value it
                        // had.
                        if (ex != null) error = ex;
                        else MapServiceInfo = MapServiceInfo.FromJson(e.Result);
                    }
                    catch (Exception ex) { error = ex; }
                }
                // Fault and Initialized are exclusive: a failed read returns before Initialized is
                // raised.
                if (error != null)
                {
                    var f = Fault;
                    if (f != null) f(this, new RestFaultEventArgs(error));
                    return;
                }
                var h = Initialized;
                if (h != null) h(this, new MapServiceInitalizeArgs(MapServiceInfo));
            };
            // The Completed handler is attached before the request starts.
            request.BeginRequest(credentials, clientCertificate);
        }

        #region Epoch
        /// <summary>
        /// Milliseconds from the epoch to the time (local times are taken as local).
        /// </summary>
        public static long MillisecondsSinceEpoch(DateTime time)
        {
            // ToUniversalTime treats Local and Unspecified times as local. The cast truncates
            // toward zero, so 1.5 ms becomes 1, and times before the epoch give negative values.
            return (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;
        }
        #endregion

        #region Image URLs
        /// <summary>
        /// Invariant culture keeps the decimal point a dot whatever the user's locale, so 1.5 and
        /// -2 join as "1.5,-2".
        /// </summary>
        private static string Join(IEnumerable<double> values)
        {
            return string.Join(",", values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        private Dictionary<string, string> ExportImageParameters(Envelope extent, int width, int height, int[] bandIds, ArcGISImageServiceLayer.ImageServiceImageFormat format, int? dpi,
            ArcGISImageServiceLayer.ImageServiceInterpolation interpolation, int? compressionQuality, double? noData, Color? noDataColor, NoDataInterpretation noDataInterpretation,
            TimeExtent time, MosaicRule mosaicRule, RenderingRule renderingRule, bool disableClientCaching, string f)
        {
            var p = new Dictionary<string, string>();
            // The bbox order is xmin, ymin, xmax, ymax.
            p["bbox"] = Join(new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax });
            // The image is requested in the extent's own reference: its WKID when positive,
            // otherwise the reference's full JSON. With no spatial reference, both keys are left
            // out.
            if (extent.SpatialReference != null) p["bboxSR"] = p["imageSR"] = extent.SpatialReference.WKID > 0 ? extent.SpatialReference.WKID.ToString(CultureInfo.InvariantCulture) : extent.SpatialReference.ToJson();
            // The size is width then height, so 800 by 600 gives "800,600".
            p["size"] = width.ToString(CultureInfo.InvariantCulture) + "," + height.ToString(CultureInfo.InvariantCulture);
            // Default leaves the format to the server; any other value is sent as the lower-cased
            // enum name.
            if (format != ArcGISImageServiceLayer.ImageServiceImageFormat.Default) p["format"] = format.ToString().ToLowerInvariant();
            if (dpi.HasValue) p["dpi"] = dpi.Value.ToString(CultureInfo.InvariantCulture);
            // A null or empty band array sends no bandIds.
            if (bandIds != null && bandIds.Length > 0) p["bandIds"] = string.Join(",", bandIds);
            // Interpolation and noDataInterpretation are always sent, each as a prefix plus the
            // enum name, so a value named X gives RSP_X.
            p["interpolation"] = "RSP_" + interpolation;
            if (compressionQuality.HasValue) p["compressionQuality"] = compressionQuality.Value.ToString(CultureInfo.InvariantCulture);
            if (noData.HasValue) p["noData"] = noData.Value.ToString(CultureInfo.InvariantCulture);
            // Only red, green and blue are sent; alpha is dropped.
            if (noDataColor.HasValue) p["noDataColor"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", noDataColor.Value.R, noDataColor.Value.G, noDataColor.Value.B);
            p["noDataInterpretation"] = "esriNoDataMatch" + noDataInterpretation;
            // The time is start and end in epoch milliseconds, comma-separated.
            if (time != null) p["time"] = MillisecondsSinceEpoch(time.Start) + "," + MillisecondsSinceEpoch(time.End);
            if (mosaicRule != null) p["mosaicRule"] = mosaicRule.ToJson();
            if (renderingRule != null) p["renderingRule"] = renderingRule.ToJson();
            // The current tick count makes each URL different, so a cached image cannot be reused.
            if (disableClientCaching) p["_ts"] = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(Token)) p["token"] = Token;
            // Both callers pass image, so the response is the picture itself rather than JSON.
            p["f"] = f;
            return p;
        }

        /// <summary>
        /// The exportImage URL that returns the image itself (f=image).
        /// </summary>
        public string GetImageServerUrl(Envelope extent, int width, int height, int[] bandIds, ArcGISImageServiceLayer.ImageServiceImageFormat format, int? dpi,
            ArcGISImageServiceLayer.ImageServiceInterpolation interpolation, int? compressionQuality, double? noData, Color? noDataColor, NoDataInterpretation noDataInterpretation,
            TimeExtent time, MosaicRule mosaicRule, RenderingRule renderingRule, bool disableClientCaching)
        {
            var p = ExportImageParameters(extent, width, height, bandIds, format, dpi, interpolation, compressionQuality, noData, noDataColor, noDataInterpretation, time, mosaicRule, renderingRule, disableClientCaching, "image");
            // Only formats the URL with its encoded query; no request is made here.
            return WebRequest.CreateUrl(url + "/exportImage", WebRequest.GetUrlEncodedQueryString(p), proxyUrl, false);
        }

        /// <summary>
        /// Downloads the exportImage image and hands over the stream (null on failure).
        /// </summary>
        public void GetImageServerImageStream(Envelope extent, int width, int height, int[] bandIds, ArcGISImageServiceLayer.ImageServiceImageFormat format, int? dpi,
            ArcGISImageServiceLayer.ImageServiceInterpolation interpolation, int? compressionQuality, double? noData, Color? noDataColor, NoDataInterpretation noDataInterpretation,
            TimeExtent time, MosaicRule mosaicRule, RenderingRule renderingRule, bool disableClientCaching, Action<Stream> onComplete)
        {
            var p = ExportImageParameters(extent, width, height, bandIds, format, dpi, interpolation, compressionQuality, noData, noDataColor, noDataInterpretation, time, mosaicRule, renderingRule, disableClientCaching, "image");
            var request = new WebRequest { Url = url + "/exportImage", ProxyUrl = proxyUrl, Parameters = p };
            // Any error hands null to onComplete, so callers must handle a null stream.
            request.Completed += (s, e) => onComplete(e.Error == null ? e.ResultStream : null);
            request.BeginDownload(null, credentials, clientCertificate);
        }

        /// <summary>
        /// Asks a geoprocessing result map service for an image of the extent; the callback gets
        /// the MapImage (href, extent) or null.
        /// </summary>
        public void GetGPImageUrl(Envelope extent, int width, int height, string format, bool disableClientCaching, Action<MapImage> onComplete)
        {
            // Unlike exportImage, this starts from f=json and the token, requests the service URL
            // itself, and sends the WKID even when it is zero or negative.
            var p = BaseParameters();
            p["bbox"] = Join(new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax });
            if (extent.SpatialReference != null) p["imageSR"] = p["bboxSR"] = extent.SpatialReference.WKID.ToString(CultureInfo.InvariantCulture);
            p["size"] = width.ToString(CultureInfo.InvariantCulture) + "," + height.ToString(CultureInfo.InvariantCulture);
            p["format"] = format;
            if (disableClientCaching) p["_ts"] = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
            var request = new WebRequest { Url = url, ProxyUrl = proxyUrl, Parameters = p };
            request.Completed += (s, e) =>
            {
                MapImage image = null;
                if (e.Error == null && !string.IsNullOrEmpty(e.Result))
                {
                    // The image object may sit inside a value property; that inner object is used
                    // when present, otherwise the top-level one.
                    var d = new JavaScriptSerializer().DeserializeObject(e.Result) as IDictionary<string, object>;
                    object v;
                    if (d != null && d.TryGetValue("value", out v) && v is IDictionary<string, object>) d = (IDictionary<string, object>)v;
                    // Without href no MapImage is made; extent, width, height and scale are each
                    // optional.
                    if (d != null && d.TryGetValue("href", out v))
                    {
                        image = new MapImage { Href = v as string };
                        if (d.TryGetValue("extent", out v)) image.Extent = ArcGISJsonReader.GetGeometry(v as IDictionary<string, object>, Tasks.GeometryType.Envelope, null) as Envelope;
                        if (d.TryGetValue("width", out v) && v != null) image.Width = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                        if (d.TryGetValue("height", out v) && v != null) image.Height = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                        if (d.TryGetValue("scale", out v) && v != null) image.Scale = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    }
                }
                // Called with null for transport errors, empty bodies and JSON without href alike.
                onComplete(image);
            };
            request.BeginRequest(credentials, clientCertificate);
        }
        #endregion

        /// <summary>
        /// Reads {url}/legend and hands over one LayerLegendInfo holding the service's layers.
        /// </summary>
        public void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback, ILegendSupport layer)
        {
            var request = new WebRequest { Url = url + "/legend", ProxyUrl = proxyUrl, Parameters = BaseParameters() };
            request.Completed += (s, e) =>
            {
                try
                {
                    // Transport errors, service errors and parse failures are all thrown into the
                    // one catch, so errorCallback sees each kind.
                    if (e.Error != null) throw e.Error;
                    var ex = ServiceException.CreateFromJSON(e.Result);
                    if (ex != null) throw ex;
                    var d = new JavaScriptSerializer().DeserializeObject(e.Result) as IDictionary<string, object>;
                    var infos = new List<LayerLegendInfo>();
                    object layers;
                    // A missing layers array gives an empty list; each entry is cast to a JSON
                    // object by the foreach, and FromDictionary also gets the service URL.
                    if (d != null && d.TryGetValue("layers", out layers) && layers is System.Collections.IEnumerable)
                        foreach (IDictionary<string, object> l in (System.Collections.IEnumerable)layers)
                            infos.Add(LayerLegendInfo.FromDictionary(l, url));
                    // The single result wraps the service's layers as its LayerLegendInfos; either
                    // callback may be null and is then skipped.
                    if (callback != null) callback(new LayerLegendInfo { LayerLegendInfos = infos });
                }
                catch (Exception ex)
                {
                    if (errorCallback != null) errorCallback(ex);
                }
            };
            request.BeginRequest(credentials, clientCertificate);
        }

        /// <summary>
        /// Writes one dynamic layer object {"id":..,"source":..,"drawingInfo":..,"definitionExpression":..}.
        /// </summary>
        public static void BuildDynamicLayerEntry(JsonWriter writer, int id, LayerSource source, LayerDrawingOptions drawingOptions, string definitionExpression, Tasks.TimeOption timeOption)
        {
            // Properties come in a fixed order: id, source, drawingInfo, definitionExpression,
            // layerTimeOptions. Only id is always written; null or empty inputs omit their
            // property.
            writer.StartObject();
            writer.WriteProperty("id", id);
            if (source != null)
            {
                writer.StartProperty("source");
                // Source and renderer are already JSON text and are written raw.
                writer.WriteJsonValue(source.ToJson());
            }
            if (drawingOptions != null)
            {
                writer.StartProperty("drawingInfo");
                writer.StartObject();
                // A renderer that cannot serialize itself is left out, but transparency,
                // scaleSymbols and showLabels are still written.
                if (drawingOptions.Renderer is IJsonSerializable)
                {
                    writer.StartProperty("renderer");
                    writer.WriteJsonValue(((IJsonSerializable)drawingOptions.Renderer).ToJson());
                }
                // Opacity becomes a transparency percent: 0.75 gives 25 and 1 gives 0. Math.Round
                // rounds halves to even, so 0.875 gives 12.5, which becomes 12.
                writer.WriteProperty("transparency", (int)Math.Round((1 - drawingOptions.Opacity) * 100));
                writer.WriteProperty("scaleSymbols", drawingOptions.ScaleSymbols);
                writer.WriteProperty("showLabels", drawingOptions.ShowLabels);
                writer.EndObject();
            }
            if (!string.IsNullOrEmpty(definitionExpression))
                writer.WriteProperty("definitionExpression", definitionExpression);
            if (timeOption != null)
            {
                writer.StartProperty("layerTimeOptions");
                writer.StartObject();
                // Only useTime is written from the time option.
                writer.WriteProperty("useTime", timeOption.UseTime);
                writer.EndObject();
            }
            writer.EndObject();
        }
    }
}
