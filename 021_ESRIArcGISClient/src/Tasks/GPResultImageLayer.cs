using System;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Services;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Image layer used to display output from a Geoprocessing service.
    /// </summary>
    public sealed class GPResultImageLayer : DynamicMapServiceLayer
    {
        private MapService mds;

        /// <summary>
        /// The extent comes from the MapImage when one is given; otherwise it is null.
        /// </summary>
        internal GPResultImageLayer(string url, string jobId, string parameterName, MapImage mapImage, string proxyUrl) : this (url, jobId, parameterName, mapImage != null ? mapImage.Extent : null, proxyUrl) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPResultImageLayer"/> class.
        /// </summary>
        /// <param name="url">The url to the geoprocessing service.</param>
        /// <param name="jobId">The job id.</param>
        /// <param name="parameterName">The parameter name.</param>
        /// <param name="extent">The result extent.</param>
        /// <param name="proxyUrl">The URL of the proxy to use with this service.</param>
        public GPResultImageLayer(string url, string jobId, string parameterName, Envelope extent, string proxyUrl = null)
        {
            // The full extent and the spatial reference come from the result extent. With a null
            // extent, both keep their defaults.
            FullExtent = extent;
            if (extent != null)
            {
                SpatialReference = extent.SpatialReference;
            }
            Url = url;
            JobId = jobId;
            ParameterName = parameterName;
            ProxyUrl = proxyUrl;
            // PNG24 is the default; ImageFormat may be changed before images are requested.
            ImageFormat = RestImageFormat.PNG24;
        }

        /// <summary>
        /// Gets the JobID.
        /// </summary>
        /// <value>The JobID.</value>
        public string JobId { get; private set; }

        /// <summary>
        /// Gets the ParameterName.
        /// </summary>
        /// <value>The parameter name.</value>
        public string ParameterName { get; private set; }
        
        /// <summary>
        /// Turns the server's image answer into the layer callback. A missing answer or missing
        /// href reports (null, null).
        /// </summary>
        private static void getImageComplete(MapImage mapInfo, DynamicMapServiceLayer.OnUrlComplete onComplete, string proxyUrl)
        {
            if (mapInfo == null || mapInfo.Href == null)
            {
                onComplete(null, null);
                return;
            }
            
            // The image href is routed through the proxy when ProxyUrl is set.
            string resultUrl = WebRequest.ProxyEncodeUrlAsString(mapInfo.Href, proxyUrl, false);
            // Only the four extent values are copied into the new Envelope, so it carries no
            // spatial reference. The second argument to ImageResult is 0.
            onComplete(resultUrl, new ImageResult(new Envelope { XMin = mapInfo.Extent.XMin, YMin = mapInfo.Extent.YMin, XMax = mapInfo.Extent.XMax, YMax = mapInfo.Extent.YMax }, 0));
        }

        /// <summary>
        /// Gets the url of the result image.
        /// </summary>
        /// <param name="properties">The image parameters.</param>
        /// <param name="onComplete">The delegate method to call when the url is available.</param> 
        public override void GetUrl(DynamicLayer.ImageParameters properties, DynamicMapServiceLayer.OnUrlComplete onComplete)
        {
            // mds is created in Initialize, so this must not run before the layer is initialized.
            // The format is lowercased, for example "png24" or "jpg".
            mds.GetGPImageUrl(properties.Extent, properties.Width, properties.Height, ImageFormat.ToString().ToLower(), DisableClientCaching, (mapInfo) => getImageComplete(mapInfo, onComplete, ProxyUrl));
        }

        /// <summary>
        /// Finish initialization logic.
        /// </summary>
        public override void Initialize()
        {
            // A second call returns at once, so mds is not rebuilt.
            if (IsInitialized) { return; }
            // The result resource path is built under the service url, for example
            // "jobs/j1/results/outRaster". The Token is read here, so a token set after
            // initialization is not used.
            string futureMapServiceUri = Geoprocessor.BuildParameterizedUrl(Url, string.Format("jobs/{0}/results/{1}", JobId, ParameterName), null);
            mds = new MapService(futureMapServiceUri, Token, ProxyUrl);
            base.Initialize();
        }

        /// <summary>
        /// Gets or sets an url to a geoprocessing service.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// The URL of the proxy to use with this service.
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary> 
        /// The format of the image.
        /// </summary>
        public RestImageFormat ImageFormat { get; set; }

        /// <summary>Server-side caching generally helps performance. However, there are some situations where clients would only use a draw the exported image one time without the need to cache it locally, such as in high-dpi printing. In these cases, it might be more ideal to instruct the server not to cache the exported map image. Setting DisableCientCaching to true will postfix the export map image request with a timestamp parameter, which gives the server instructions not to cache.</summary>
        public bool DisableClientCaching { get; set; }

        /// <summary>
        /// The token.
        /// </summary>
        public string Token
        {
            get { return (string)GetValue(TokenProperty); }
            set { SetValue(TokenProperty, value); }
        }
        /// <summary>
        /// Identifies the Token dependency property.
        /// </summary>
        public static readonly DependencyProperty TokenProperty =
            DependencyProperty.Register("Token", typeof(string), typeof(GPResultImageLayer), null);
        /// <summary>
        /// The image format (PNG24 or JPEG)).
        /// </summary>
        public enum RestImageFormat { 
            /// <summary>
            /// PNG 24-bit format for image.
            /// </summary>
            PNG24,
            /// <summary>
            /// JPEG format for image.
            /// </summary>
            JPG 
        };
    }
}
