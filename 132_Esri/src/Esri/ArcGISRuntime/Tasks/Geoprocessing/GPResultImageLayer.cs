using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Globalization;

using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Dynamic layer used to visualize geoprocessing results as an image.
    /// </summary>
    public sealed class GPResultImageLayer : DynamicLayer
    {
        private Envelope m_fullExtent;
        private ImageFormat m_ImageFormat;

        /// <summary>
        /// A null map image passes a null extent, so the layer then has no full extent and no
        /// spatial reference.
        /// </summary>
        internal GPResultImageLayer(Uri serviceUri, string jobID, string parameterName, MapImage mapImage, HttpMessageHandler httpMessageHandler, string token)
            : this(serviceUri, jobID, parameterName, mapImage != null ? mapImage.Extent : null, httpMessageHandler, token)
        {
        }

        internal GPResultImageLayer(Uri serviceUri, string jobID, string parameterName, Envelope extent, HttpMessageHandler httpMessageHandler, string token)
        {
            // The result URI nests the job ID and parameter name under the service URI, so these
            // are placed as given, with no escaping.
            ServiceUri = new Uri(string.Format("{0}/jobs/{1}/results/{2}", serviceUri, jobID, parameterName));
            JobID = jobID;
            ParameterName = parameterName;
            HttpMessageHandler = httpMessageHandler;
            Token = token;
            // This extent is only reported at initialization. Image requests take their extent
            // from the container's ImageParameters instead.
            m_fullExtent = extent;
        }

        /// <summary>
        /// Gets the Uri for the dynamic map service.
        /// </summary>
        public Uri ServiceUri { get; private set; }

        /// <summary>
        /// Gets the job ID associated with the dynamic layer.
        /// </summary>
        public string JobID { get; private set; }

        /// <summary>
        /// Gets the parameter name associated with the dynamic layer.
        /// </summary>
        public string ParameterName { get; private set; }

        /// <summary>
        /// Gets the token required to access a secured dynamic service.
        /// </summary>
        public string Token { get; private set; }

        /// <summary>
        /// Gets or sets the format of an image that is returned from a GPResultImageLayer.
        /// </summary>
        public ImageFormat ImageFormat
        {
            get
            {
                return (ImageFormat)GetValue(ImageFormatProperty);
            }
            set
            {
                SetValue(ImageFormatProperty, value);
            }
        }

        /// <summary>
        /// Keeps a plain field copy of the format so GetImageParameters reads a field instead of
        /// the dependency property. Invalidate then asks for a redraw in the new format.
        /// </summary>
        private static void OnImageFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GPResultImageLayer layer = (d as GPResultImageLayer);
            layer.m_ImageFormat = (ImageFormat)e.NewValue;
            layer.Invalidate();
        }

        /// <summary>
        /// Gets the identifier for the <see cref="ImageFormat" />,
        /// which is a dependency property.
        /// </summary>
        public static readonly DependencyProperty ImageFormatProperty =
            DependencyProperty.Register("ImageFormat", typeof(ImageFormat), typeof(GPResultImageLayer),
                new PropertyMetadata(ImageFormat.Default, OnImageFormatPropertyChanged));

        private System.Net.Http.HttpMessageHandler HttpMessageHandler
        {
            get;
            set;
        }

        /// <summary>Implements interface IDynamicLayer.</summary>
        /// <returns>Dynamic layer initialization information.</returns>
        protected override Task<DynamicLayerInitializationInfo> OnInitializeDynamicLayerRequestedAsync()
        {
            // The info is known up front, so the task is completed at once and no request is made.
            var taskCompletionSource = new TaskCompletionSource<DynamicLayerInitializationInfo>();
            var result = new DynamicLayerInitializationInfo(m_fullExtent != null ? m_fullExtent.SpatialReference : null)
            {
                Extent = m_fullExtent,
                SupportsWrapAround = false,
                SupportsRotation = false
            };
            taskCompletionSource.SetResult(result);
            return taskCompletionSource.Task;
        }

        private Dictionary<string, string> GetImageParameters(ImageParameters properties)
        {
            //parameter defaults for parameters that can be set by the container (transparent, boundingBoxSR, imageSR) are
            //handled by the container and are not dealt with here. bboxSR and imageSR can be specified by the GetImage parameters;
            //set those parameters accordingly.
            //It is expected that the container has set the GetImage parameters sensibly, because the server will not
            //render the image if the extent and size are significantly different.
            var parameters = new Dictionary<string, string>();

            // With null properties, no bbox, size or dpi are sent, and the server falls back to
            // its own defaults.
            var extent = properties == null ? null : properties.Extent;
            if (extent != null)
            {
                // Invariant culture keeps the decimal point a period. For example, 1.5 stays "1.5"
                // and never becomes "1,5" under a comma-decimal culture.
                parameters["bbox"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", extent.XMin, extent.YMin, extent.XMax, extent.YMax);
                var sr = extent.SpatialReference ?? DefaultSpatialReference;
                if (sr != null)
                {
                    //If we have a WKID, set that, otherwise serialize the whole WKT.
                    var sref = sr.Wkid > 0 ? sr.Wkid.ToString(CultureInfo.InvariantCulture) : sr.ToJson();
                    // The image and the bounding box share one spatial reference, so the image
                    // comes back in the same coordinates as the requested extent.
                    parameters["imageSR"] = parameters["bboxSR"] = sref;
                }
            }
            if (properties != null)
            {
                parameters["size"] = string.Format(CultureInfo.InvariantCulture, "{0},{1}", properties.Width, properties.Height);
                parameters["dpi"] = properties.Dpi.ToString(CultureInfo.InvariantCulture);
            }
            // The Default format sends no format key, so the server picks one, but transparency is
            // still asked for.
            if (m_ImageFormat == ImageFormat.Default)
            {
                parameters["transparent"] = "true";
            }
            else
            {
                // The enum name is lowercased to make the server's format string, so enum member
                // names must match the server values.
                var format = m_ImageFormat.ToString().ToLower();
                parameters["format"] = format;
                // Every png variant, such as png8 or png32, also gets transparent=true. Other
                // formats leave it unset.
                if (format.StartsWith("png"))
                {
                    parameters["transparent"] = "true";
                }
            }

            if (!string.IsNullOrEmpty(Token))
            {
                parameters["token"] = Token;
            }
            // The service must answer in JSON, because the response is parsed for a mapImage
            // reference rather than read as image bytes.
            parameters["f"] = "json";
            return parameters;
        }

        /// <summary>Implements interface IDynamicLayer.</summary>
        /// <returns>Image result.</returns>
        /// <param name="properties">Image properties.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        protected internal override Task<ImageResult> GetImageAsync([System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="I am not sure why the analysis tool cannot see that parameter is checked for null before use.")] ImageParameters properties, System.Threading.CancellationToken cancellationToken)
        {
            var client = new ArcGISHttpClient(HttpMessageHandler);
            // This is two steps: first the result JSON is fetched, then the image bytes are
            // downloaded from the href given inside it.
            return client.GetOrPostAsync(ServiceUri, GetImageParameters(properties), cancellationToken).ContinueWith(async t =>
            {
                if (t.IsFaulted)
                {
                    // Rethrowing the AggregateException passes the original fault on to the task
                    // returned by Unwrap.
                    throw t.Exception;
                }
                else if (t.IsCanceled || cancellationToken.IsCancellationRequested)
                {
                    throw new TaskCanceledException();
                }

                var result = t.Result;
                string json = await result.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
                var dictionary = new JsonDictionary(json);
                MapImage mapImage = null;
                if (dictionary.ContainsKey("value") && dictionary["value"] is IDictionary<string, object>)
                {
                    var d = dictionary["value"] as IDictionary<string, object>;
                    if (d != null && d.ContainsKey("mapImage") && d["mapImage"] is IDictionary<string, object>)
                    {
                        mapImage = MapImage.FromJsonDictionary(d["mapImage"] as IDictionary<string, object>);
                    }
                }

                ImageResult resImg = new ImageResult();
                // The image is fetched with the same client, so it uses the same message handler
                // as the JSON request.
                resImg.ImageData = await client.GetByteArrayAsync(mapImage.ImageUri).ConfigureAwait(false);
                resImg.Extent = mapImage.Extent;
                return resImg;
            }).Unwrap();
        }
    }
}
