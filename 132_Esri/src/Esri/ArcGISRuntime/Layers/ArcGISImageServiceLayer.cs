using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Security;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Displays a raster, image, or mosaic dataset from an ArcGIS Server image service or mosaic dataset hosted in Portal.
    /// </summary>
    /// <remarks>
    /// <para> An image service provides access to raster and mosaic data, including the functionality for server-side and client-side raster processing. </para>
    /// <para> Image services allow you to work with a collection of images as a mosaic dataset, a mosaic dataset catalog, or as a single image.
    /// Mosaic datasets are useful when working with large image collections that need to be accessed as a single dataset,
    /// like aerial photography or satellite imagery. For more information about mosaic datasets see the help topic on 'What is a mosaic dataset?' </para>
    /// <para>The <see cref="ArcGISImageServiceLayer" /> can be used to dynamically overlay data from image services on a map. Image services are useful to add dynamic,
    /// authoritative background data to projects. For example, a landcover layer adds value to environmental research, whereas a contour layer added
    /// to a map featuring steep roadways may be an invaluable planning tool for transportation engineers. Imagery can be obtained from many sources,
    /// including satellite photography, aerial photography, scanned maps, and elevation surfaces.
    /// </para>
    /// If your layer is taking too long to download or is timing out, consider restricting the amount of stuff ArcGIS is requesting.
    /// You can use the <see cref="ImageFormat"/> property to vary between photo (JPEG, PNG) or image (GIF, BMP, TIFF) formats, the <see cref="CompressionQuality"/> property
    /// to change the quality (which will impact the file size), or you can choose only a subset of the variety of bands available via the <see cref="BandIds"/>
    /// property.
    /// One the server, you might see improvements by changing the color depth and/or by using ESRI's raster functions to pre-process the layers.
    /// <para>
    /// The image service does not define the color map for the raster layer, rather the colormap is specified during publication (server-side).
    /// However, the properties associated with rendering the image service can be changed client-side via the <see cref="MosaicRule"/> and <see cref="RenderingRule" />
    /// properties. The rendering rules can define stretches, transformations, and raster functions, and are applied after the mosaic rule.
    /// </para>
    /// <para>The image services for elevation surfaces are useful for adding elevation to 2D data (referred to as '2.5D') and creating viewsheds.</para>
    /// <para>
    /// For more information on the syntax of rendering rules and mosaic rules, refer to ESRI's dynamic mapservice documentation:
    /// http://resources.arcgis.com/en/help/rest/apiref/image.html
    /// </para>
    /// </remarks>
    /// <example>
    /// <para>Adding an <see cref="ArcGISImageServiceLayer"/> to a map in XAML:</para>
    /// <code>
    /// &lt;esri:MapView&gt;
    ///    &lt;esri:Map&gt;
    ///        &lt;esri:ArcGISImageServiceLayer ServiceUri="http://example/arcgis/rest/services/RasterId/ImageServer" /&gt;
    ///    &lt;/esri:Map&gt;
    /// &lt;/esri:MapView&gt;
    /// </code>
    /// <para>Setting the source of an <see cref="ArcGISImageServiceLayer"/> in C#:</para>
    /// <code>
    ///  MyMapView.Map.Layers.Add(new ArcGISImageServiceLayer() {ServiceUri = "http://example/arcgis/rest/services/RasterId/ImageServer"});
    /// </code>
    /// </example>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public sealed class ArcGISImageServiceLayer : DynamicLayer, ICopyright, ILegendSupport
    {
        #region private fields

        private HttpMessageHandler m_HttpMessageHandler;

        // Service properties
        private string m_ServiceUri;
        private ImageServiceInfo m_ServiceInfo;

        // Query properties
        private string m_Token;
        private ImageFormat m_ImageFormat;
        private ImageServiceInterpolation m_Interpolation;
        private int? m_CompressionQuality;

        // Display properties
        private int[] m_BandIds;
        private object m_NoData;
        private NoDataInterpretation m_NoDataInterpretation;
        private MosaicRule m_MosaicRule;
        private RenderingRule m_RenderingRule;

        private bool m_DisableClientCaching;

        private ArcGISHttpClient m_httpClient;
        private bool _hasLegendChanged;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor for ArcGISImageServiceLayer.
        /// </summary>
        /// <remarks>
        /// This constructor is available for design-time XAML support but is not recommended
        /// for direct use from code.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ArcGISImageServiceLayer()
            : base()
        {
            // One handler is shared by every client this layer creates. The request methods each
            // build their own client around it and do not use the Client property.
            m_HttpMessageHandler = new ArcGISHttpClientHandler();
            Client = new ArcGISHttpClient(m_HttpMessageHandler);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArcGISImageServiceLayer"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public ArcGISImageServiceLayer(Uri serviceUri)
            : this()
        {
            if (serviceUri == null)
                throw new ArgumentNullException("serviceUri");

            // OriginalString keeps the URI exactly as the caller wrote it, with no escaping or
            // normalizing.
            ServiceUri = serviceUri.OriginalString;
        }

        /// <summary>
        /// Releases the HTTP client held by this layer.
        /// </summary>
        ~ArcGISImageServiceLayer()
        {
            // Setting the property to null runs the setter, which disposes the held client when
            // the layer is finalized.
            Client = null;
        }
        #endregion

        #region dependency properties
        /// <summary>
        /// Identifies the ServiceUri dependency property. 
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty ServiceUriProperty =
            DependencyProperty.Register("ServiceUri", typeof(string), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(null, OnServiceUriPropertyChanged));

        /// <summary>
        /// Gets or sets the REST endpoint for this service, which is required and must be valid. An example is: 
        /// "http://sampleserver6.arcgisonline.com/arcgis/rest/services/CharlotteLAS/ImageServer".
        /// </summary>
        public string ServiceUri
        {
            get
            {
                return (string)GetValue(ServiceUriProperty);
            }
            set
            {
                SetValue(ServiceUriProperty, value);
            }
        }

        /// <summary>
        /// The dependency-property value is copied into a field so that request building reads a
        /// plain field and not GetValue.
        /// </summary>
        private static void OnServiceUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            layer.m_ServiceUri = e.NewValue as string;
        }

        /// <summary>
        /// Gets the layer info for this <see cref="ArcGISImageServiceLayer" />. This information is downloaded automatically later, and may be null if the layer is not initialized yet.
        /// </summary>
        public ImageServiceInfo ServiceInfo
        {
            get
            {
                return m_ServiceInfo;
            }
            private set
            {
                if (m_ServiceInfo != value)
                {
                    m_ServiceInfo = value;
                    OnPropertyChanged("ServiceInfo");
                }
            }
        }

        /// <summary>
        /// Identifies the Token dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty TokenProperty =
            DependencyProperty.Register("Token", typeof(string), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(null, OnTokenPropertyChanged));

        /// <summary>
        /// Gets or sets the security token used to authenticate requests.  Tokens have a limited lifespan.
        /// </summary>
        public string Token
        {
            get
            {
                return (string)GetValue(TokenProperty);
            }
            set
            {
                SetValue(TokenProperty, value);
            }
        }

        private static void OnTokenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            layer.m_Token = e.NewValue as string;
        }

        /// <summary>
        /// Identifies the ImageFormat dependency property. 
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty ImageFormatProperty =
            DependencyProperty.Register("ImageFormat", typeof(ImageFormat), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(ImageFormat.Default, OnImageFormatPropertyChanged));

        /// <summary>
        /// Gets or sets the image format.
        /// </summary>
        /// <remarks>
        /// Image services allow you to work with a collection of images as a mosaic dataset, a
        /// mosaic dataset catalog, or as a single image. Mosaic datasets are useful when working with
        /// large image collections that need to be accessed as a single dataset, like aerial
        /// photography or satellite imagery. For more information about mosaic datasets, see the help
        /// topic Creating a mosaic dataset.
        /// </remarks>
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

        private static void OnImageFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            layer.m_ImageFormat = (ImageFormat)e.NewValue;
            layer.Invalidate();
        }

        /// <summary>
        /// Identifies the Interpolation dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty InterpolationProperty =
            DependencyProperty.Register("Interpolation", typeof(ImageServiceInterpolation), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(ImageServiceInterpolation.Default, OnInterpolationPropertyChanged));

        /// <summary>
        /// Gets or sets the resampling used for geometric operations.
        /// </summary>
        /// <remarks>
        /// Geometric operations such as rectification and orthorectification use either
        /// nearest neighbor, bilinear interpolation, or cubic convolution to resample
        /// different parts of an image. The supported resampling methods are used with
        /// all pixel depths and include:
        /// - Nearest Neighbor - Assigns each cell the value of the nearest cell in the input image.
        ///      This resampling method is suitable for both continuous and categorical data and is the
        ///      fastest of the three methods.
        /// - Bilinear Interpolation - Each cell value is assigned using a weighted average of the
        ///      four nearest pixel values. This method is suitable for continuous data only.
        /// - Cubic Convolution - Each cell value is assigned by fitting a smooth curved surface
        ///      through 16 surrounding pixel values. This method is suitable for continuous data only
        ///      and produces a sharper image than bilinear interpolation. However, it is also prone to
        ///      overshooting output values outside of the normal data range. Cubic convolution is not
        ///      recommended for categorical or classified data.
        /// </remarks>
        public ImageServiceInterpolation Interpolation
        {
            get
            {
                return (ImageServiceInterpolation)GetValue(InterpolationProperty);
            }
            set
            {
                SetValue(InterpolationProperty, value);
            }
        }

        private static void OnInterpolationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            layer.m_Interpolation = (ImageServiceInterpolation)e.NewValue;
            layer.Invalidate();
        }

        /// <summary>
        /// Identifies the CompressionQuality dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty CompressionQualityProperty =
            DependencyProperty.Register("CompressionQuality", typeof(int?), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(null, OnCompressionQualityPropertyChanged));

        /// <summary>
        /// Gets or sets the compression quality to be applied to the returned image when the format is <see cref="ImageFormat.Png24" />, <see cref="ImageFormat.Png32" />, <see cref="ImageFormat.Jpg" />, or <see cref="ImageFormat.Gif" />.
        /// </summary>
        /// <remarks>
        /// To improve performance, decrease the compression quality. This results in lower image quality.
        /// Note: CompressionQuality is supported only by the <see cref="ImageFormat" /> settings above.
        /// The valid range of values is [0-100], with 0 being the highest compression rate, lowest quality, and 100 being the lowest compression rate, highest quality.
        /// The maximum quality for JPG is 95 as 100 is uncompressed while the maximum quality for PNG is 100.
        /// </remarks>
        public int? CompressionQuality
        {
            get
            {
                return (int?)GetValue(CompressionQualityProperty);
            }
            set
            {
                SetValue(CompressionQualityProperty, value);
            }
        }

        private static void OnCompressionQualityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            // A null value clears m_CompressionQuality, so no quality is sent after the property
            // is cleared.
            if (e.NewValue == null || e.NewValue is int?)
            {
                layer.m_CompressionQuality = (int?)e.NewValue;
            }
            layer.Invalidate();
        }

        /// <summary>
        /// Gets or sets band dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        [TypeConverter(typeof(StringToInt32ArrayConverter))]
        public int[] BandIds
        {
            get { return m_BandIds; }
            set
            {
                // The comparison is by reference. Changing items inside the same array does not
                // invalidate the layer or raise the legend event, so a new array must be assigned.
                if (m_BandIds != value)
                {
                    m_BandIds = value;
                    Invalidate();
                    OnPropertyChanged("BandIds");

                    // BandIds may change which band gets rendered.
                    // This may impact the legend and what bands are shown in the legend.
                    OnLegendChanged();
                }
            }
        }

        /// <summary>
        /// Identifies the NoData dependency property. 
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty NoDataProperty =
            DependencyProperty.Register("NoData", typeof(object), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(null, OnNoDataPropertyChanged));

        /// <summary>
        /// Gets or sets the NoData value for the image.
        /// </summary>
        /// <remarks>
        /// NoData determines the cells that will be ignored during display of a scenes.
        /// NoData can be a single value, which will be applied across all bands of the image,
        /// or a multidimensional value, which mirrors the number of bands within an image.
        /// </remarks>
        public object NoData
        {
            get
            {
                return GetValue(NoDataProperty);
            }
            set
            {
                SetValue(NoDataProperty, value);
            }
        }

        private static void OnNoDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            layer.m_NoData = e.NewValue;
            layer.Invalidate();
        }

        /// <summary>
        /// Identifies the NoDataInterpretation dependency property. 
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public static readonly DependencyProperty NoDataInterpretationProperty =
            DependencyProperty.Register("NoDataInterpretation", typeof(NoDataInterpretation), typeof(ArcGISImageServiceLayer),
            new PropertyMetadata(NoDataInterpretation.Default, OnNoDataInterpretationPropertyChanged));

        /// <summary>
        /// Gets or sets NoDataInterpretation dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        /// <remarks>
        /// Use in conjunction with the <see cref="NoData" /> property to determine which
        /// pixel values will be suppressed or ignored. When comparing NoData values, if the
        /// computed value is equal to the NoData value, the pixel will not be drawn.
        /// The remaining values are options used to make the comparision inexact to account
        /// for edge cases that may occur in computation.
        /// </remarks>
        public NoDataInterpretation NoDataInterpretation
        {
            get
            {
                return (NoDataInterpretation)GetValue(NoDataInterpretationProperty);
            }
            set
            {
                SetValue(NoDataInterpretationProperty, value);
            }
        }

        private static void OnNoDataInterpretationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = d as ArcGISImageServiceLayer;

            layer.m_NoDataInterpretation = (NoDataInterpretation)e.NewValue;
            layer.Invalidate();
        }

        /// <summary>
        /// Gets or sets the mosaic rule dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public MosaicRule MosaicRule
        {
            get { return m_MosaicRule; }
            set
            {
                // The comparison is by reference. Editing the existing rule object in place does
                // not redraw the layer.
                if (m_MosaicRule != value)
                {
                    m_MosaicRule = value;
                    Invalidate();
                    OnPropertyChanged("MosaicRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the rendering rule dependency property.
        /// Includes a PropertyChanged event that will trigger reinitialization of this layer.
        /// </summary>
        public RenderingRule RenderingRule
        {
            get { return m_RenderingRule; }
            set
            {
                if (m_RenderingRule != value)
                {
                    m_RenderingRule = value;
                    Invalidate();
                    OnPropertyChanged("RenderingRule");

                    // Rendering Rules may change which band gets rendered.
                    // This may impact the legend and what bands are shown in the legend.
                    OnLegendChanged();
                }
            }
        }
        #endregion

        #region behaviors and internal properties associated with dependency props
        internal bool DisableClientCaching
        {
            get { return m_DisableClientCaching; }
            set
            {
                if (m_DisableClientCaching != value)
                {
                    m_DisableClientCaching = value;
                    Invalidate();
                    OnPropertyChanged("DisableClientCaching");
                }
            }
        }
        #endregion

        #region private properties

        /// <summary>
        /// Gets or sets the client to use when querying the ArcGIS server for information or PNGs.
        /// </summary>
        private ArcGISHttpClient Client
        {
            get
            {
                // The client is created again on demand with the shared handler, so reading Client
                // after it has been set to null still gives a working client.
                if (m_httpClient == null)
                {
                    m_httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
                }
                return m_httpClient;
            }
            set
            {
                // Assigning a new client, or null, disposes the previous one, so the layer never
                // holds two open clients.
                if (m_httpClient != null)
                {
                    m_httpClient.Dispose();
                }
                m_httpClient = value;
            }
        }
        #endregion

        #region initialization
        /// <summary>
        /// Requests a DynamicLayerInitializationInfo based on the contents of this Layer.
        /// </summary>
        /// <returns>
        /// Task resulting in the DynamicLayerInitializationInfo
        /// </returns>
        protected override async Task<DynamicLayerInitializationInfo> OnInitializeDynamicLayerRequestedAsync()
        {
            var client = new ArcGISHttpClient(m_HttpMessageHandler);
            var serializer = new DataContractJsonSerializer(typeof(ImageServiceInfo));
            var parameters = new Dictionary<string, string>();

            if (Token != null)
                parameters["token"] = Token;

            parameters["f"] = "json";

            // Initialization sends the Token only when it is non-null. Later requests leave it out
            // when it is empty as well.
            var response = await client.GetOrPostAsync(ServiceUri, parameters);

            if (response.IsSuccessStatusCode)
            {
                // read layer information and return it as the result
                var serviceInfo = serializer.ReadObject(await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync()) as ImageServiceInfo;

                ServiceInfo = serviceInfo;

                // Notify users that CopyrightText has been updated.
                OnPropertyChanged("CopyrightText");

                return new DynamicLayerInitializationInfo(ServiceInfo.SpatialReference)
                {
                    Extent = ServiceInfo.Extent,
                    SupportsWrapAround = ServiceInfo.CurrentVersion >= 10.0,
                    SupportsRotation = false,
                    SupportsTimeExtent = ServiceInfo.TimeInfo != null
                };
            }
            else
            {
                // A failed status is raised with the server's reason phrase, so the layer's
                // initialization fails instead of going on without service info.
                throw new HttpRequestException(response.ReasonPhrase);
            }
        }
        #endregion

        #region Image
        /// <summary>
        /// Gets an image for the given <see cref="DynamicLayer.ImageParameters" />. Override this method to provide custom logic to request an image.
        /// </summary>
        /// <param name="properties">The properties, including the extent, width, and height, of the image to return as well as screen resolution.</param>
        /// <param name="token">The token which can be used to cancel this operation.</param>
        /// <returns>
        /// <see cref="Task{DynamicLayer.ImageResult}" /> representing an asynchronous task returning a <see cref="DynamicLayer.ImageResult" /> returned by this method.
        /// </returns>
        protected internal override Task<ImageResult> GetImageAsync(ImageParameters properties, CancellationToken token)
        {
            var client = new ArcGISHttpClient(m_HttpMessageHandler);

            if (properties != null && ServiceInfo != null)
            {
                // The requested size is capped at the service's maximum image size. When the
                // service info does not give a maximum, 2048 pixels per side is used. This runs
                // only after the service info has loaded, so before initialization no cap is
                // applied.
                MaxSizeConstraint(properties, ServiceInfo.MaxImageWidth ?? 2048, ServiceInfo.MaxImageHeight ?? 2048, true);
            }

            if (properties != null && properties.Extent != null && ServiceInfo != null)
            {
                var dateline = properties.Extent.SpatialReference != null ? properties.Extent.SpatialReference.GetDateline() : double.NaN;
                
			    // With wrap-around on, the extent is brought back across the dateline before its
			    // corners go into bbox. Otherwise the request could name coordinates outside the
			    // service's range. If the spatial reference is missing, NaN is passed as the
			    // dateline.
			    properties.Extent = properties.WrapAround ? properties.Extent.FixWrap(dateline) : properties.Extent;
            }
            // The export request uses m_ServiceUri, which the property-changed callback keeps in
            // step with ServiceUri. A non-success status throws when the task is awaited, and so
            // does cancellation through Result.
            return client.GetOrPostAsync(m_ServiceUri + "/exportImage", GetRequestParameters(properties), token).ContinueWith(async t2 =>
            {
                var response = t2.Result;
                var imageBytes = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                return new ImageResult() { ImageData = imageBytes };
            }).Unwrap();
        }

        /// <summary>
        /// This method expects properties and properties.Extent to be non-null, because bbox reads
        /// the extent's corners without checking for null.
        /// </summary>
        private Dictionary<string, string> GetRequestParameters(ImageParameters properties)
        {
            var requestParameters = new Dictionary<string, string>();

            // The invariant culture keeps the decimal point and stops comma decimals from mixing
            // with the comma separators.
            requestParameters.Add("bbox", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", properties.Extent.XMin, properties.Extent.YMin, properties.Extent.XMax, properties.Extent.YMax));
            // Width and height are formatted without a culture. This works because they are whole
            // numbers.
            requestParameters.Add("size", string.Format("{0},{1}", properties.Width, properties.Height));
            // DPI is rounded to a whole number with "F0".
            requestParameters.Add("dpi", properties.Dpi.ToString("F0", CultureInfo.InvariantCulture));
            // The enum name is appended to "RSP_", so each ImageServiceInterpolation member must
            // be named to match the server's resampling names.
            requestParameters.Add("interpolation", "RSP_" + m_Interpolation.ToString());

            if (null != m_CompressionQuality)
            {
                // The quality is clamped to 0–100 before sending. For example, 150 is sent as 100
                // and -5 is sent as 0.
                requestParameters.Add("compressionQuality", Math.Max(0, Math.Min(100, (int)m_CompressionQuality)).ToString());
            }

            // The zero member (Default) sends no format parameter, so the server picks its own
            // format. Other members are sent as their lower-case enum name, so the enum names must
            // match the server's format names.
            if (m_ImageFormat != 0)
                requestParameters.Add("format", m_ImageFormat.ToString().ToLower());

            if (m_NoData != null)
            {
                // An array or other collection, other than a string, becomes one comma-separated
                // value per band. For example, { 0, 255, 0 } becomes "0,255,0". A single value is
                // sent as it is and applies to all bands; numbers are written in the invariant
                // culture. A string is excluded because it is
                // itself IEnumerable and would otherwise be split into single characters.
                requestParameters.Add("noData", m_NoData is IEnumerable && !(m_NoData is string) ? string.Join(",", (m_NoData as IEnumerable).Cast<object>().Select(o => Convert.ToString(o, CultureInfo.InvariantCulture))) : Convert.ToString(m_NoData, CultureInfo.InvariantCulture));
                // noDataInterpretation is sent only together with a noData value, because without
                // one there is nothing to compare. The Default member (zero) is left out so that
                // the server uses its own default.
                if (m_NoDataInterpretation != 0)
                    requestParameters.Add("noDataInterpretation", string.Format("esriNoData{0}", m_NoDataInterpretation));
            }

            if (properties.Extent.SpatialReference != null)
            {
                // A plain WKID is sent only when it is positive and there is no vertical WKID. Any
                // other spatial reference is sent as full JSON, so the vertical datum or a custom
                // definition is not lost. bboxSR reuses the same string, so the extent and the
                // output image are always described in one reference.
                requestParameters.Add("imageSR", string.Format("{0}", properties.Extent.SpatialReference.Wkid > 0 && properties.Extent.SpatialReference.VerticalWkid < 1 ?
                    properties.Extent.SpatialReference.Wkid.ToString() : properties.Extent.SpatialReference.ToJson()));
                requestParameters.Add("bboxSR", requestParameters["imageSR"]);
            }

            if (BandIds != null && BandIds.Length > 0)
            {
                string bandsIds = "";
                foreach (var id in BandIds)
                {
                    if (bandsIds.Length > 0)
                        bandsIds += ',';
                    bandsIds += string.Format("{0}", id);
                }
                requestParameters.Add("bandIds", bandsIds);
            }

            if (properties.TimeExtent != null)
            {
                requestParameters.Add("time", properties.TimeExtent.ToJson());
            }
            
            if (MosaicRule != null)
            {
                requestParameters.Add("mosaicRule", MosaicRule.ToJson());
            }

            if (RenderingRule != null)
            {
                requestParameters.Add("renderingRule", RenderingRule.ToJson());
            }

            if (!string.IsNullOrEmpty(m_Token))
                requestParameters.Add("token", m_Token);
            // "f=image" makes the server return raw image bytes, which are read directly as
            // ImageData.
            requestParameters.Add("f", "image");

            // The changing tick value makes every request URL unique, so HTTP caches cannot return
            // an earlier image.
            if (DisableClientCaching)
                requestParameters.Add("_ts", DateTime.Now.Ticks.ToString());

            return requestParameters;
        }
        #endregion

        #region Identify/Find and Key Properties
        /// <summary>
        /// Executes a request against the key properties of the service source. 
        /// </summary>
        /// <remarks>Issues a GET request against the raster keyProperties method of the service.</remarks>
        /// <example><code>// Executes a request for a service's key properties; when/if response arrives, performs
        /// // "success" method if call to Feature Service's GetServiceKeyProperties is successful.
        /// myImageServiceLayer.GetServiceKeyPropertiesAsync().ContinueWith(antecedent => {
        /// var result = antecedent.Result;
        /// var keyProperties = result.KeyProperties;
        /// // Do something with key properties
        /// }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        /// </code></example>
        public async Task<ServiceKeyPropertiesResult> GetServiceKeyPropertiesAsync()
        {
            KeyPropertiesResult result = await GetKeyPropertiesAsync().ConfigureAwait(false);
            var serviceKeyPropertiesResult = new ServiceKeyPropertiesResult(result.KeyProperties);
            return serviceKeyPropertiesResult;
        }

        /// <summary>
        /// Executes a request against the key properties of a raster. 
        /// </summary>
        /// <remarks>Only valid for a service that consists of a collection of images defined by a mosaicdataset.</remarks>
        /// <param name="rasterId">The identifier for an individual raster within a service.</param>
        /// <example><code>
        /// myImageServiceLayer.GetRasterKeyPropertiesAsync(4).ContinueWith(antecedent => {
        /// var result = antecedent.Result;
        /// var keyProperties = result.KeyProperties;
        /// // Do something with key properties
        /// }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        /// </code></example>
        public async Task<RasterKeyPropertiesResult> GetRasterKeyPropertiesAsync(int rasterId)
        {
            KeyPropertiesResult result = await GetKeyPropertiesAsync(rasterId).ConfigureAwait(false);
            var rasterKeyPropertiesResult = new RasterKeyPropertiesResult(result.KeyProperties);
            return rasterKeyPropertiesResult;
        }

        /// <summary>
        /// Executes a request against the keyProperties of a raster.
        /// </summary>
        /// <remarks>
        /// Key properties are metadata about the layer or individual raster that direct the system as to what type of layer it is and what
        /// other queries can be issued against it.
        /// </remarks>
        /// <param name="rasterId">The identifier for an individual raster within a service.  If not a mosaic, only 0 is valid.  If null, then the properties of the service are returned.</param>
        /// <returns>Executes a GET request against the raster keyProperties method of the service.</returns>
        /// <exception cref="System.InvalidOperationException">if ServiceUri is null or empty.</exception>
        private async Task<KeyPropertiesResult> GetKeyPropertiesAsync(int? rasterId = null)
        {
            // Every info request checks the URI first, so an unset layer fails with a clear
            // message instead of making a request to a bad URL.
            if (string.IsNullOrEmpty(ServiceUri))
            {
                throw new System.InvalidOperationException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_UrlNotSet"));
            }

            var httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("f", "json");
            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters.Add("token", Token);
            }

            // The id is used only when rasterId is given. Null selects the service-level
            // keyProperties path, and the zero placeholder is then not part of the URL. For
            // example, rasterId 4 gives "{uri}/4/info/keyProperties".
            int id = rasterId == null ? 0 : (int)rasterId;
            string url = string.Format(rasterId != null ? "{0}/{1}/info/keyProperties" : "{0}/keyProperties", this.ServiceUri, id);
            var response = await httpClient.GetOrPostAsync(url, parameters, CancellationToken.None);
            string keyProperties = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            return KeyPropertiesResult.FromJson(keyProperties);
        }

        /// <summary>
        /// Executes a request against the raster attribute table.
        /// </summary>
        /// <returns>Executes a GET request against the raster attribute table method of the service.</returns>
        public async Task<RasterAttributeTableResult> GetRasterAttributeTableAsync()
        {
            if (string.IsNullOrEmpty(ServiceUri))
            {
                throw new System.InvalidOperationException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_UrlNotSet"));
            }

            var httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("f", "json");
            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters.Add("token", Token);
            }

            var response = await httpClient.GetOrPostAsync(string.Format("{0}/rasterattributetable", this.ServiceUri), parameters, CancellationToken.None).ConfigureAwait(false);
            var result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            return RasterAttributeTableResult.FromJson(result);
        }
        #endregion

        #region Requests for additional info

        /// <summary>
        /// Executes a request against the histograms.
        /// </summary>
        /// <returns>Executes a GET request against the histograms method of the service.</returns>
        /// <exception cref="System.InvalidOperationException">if ServiceUri is null or empty.</exception>
        public async Task<HistogramsResult> GetHistogramsAsync()
        {
            if (string.IsNullOrEmpty(ServiceUri))
            {
                throw new System.InvalidOperationException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_UrlNotSet"));
            }

            var httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("f", "json");
            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters.Add("token", Token);
            }

            var response = await httpClient.GetOrPostAsync(string.Format("{0}/histograms", this.ServiceUri), parameters, CancellationToken.None).ConfigureAwait(false);
            var result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            return HistogramsResult.FromJson(result);
        }

        /// <summary>
        /// Executes a request against the colormap.
        /// </summary>
        /// <returns>Executes a GET request against the colormap method of the service.</returns>
        /// <exception cref="System.InvalidOperationException">if ServiceUri is null or empty.</exception>
        public async Task<ColorMapResult> GetColorMapAsync()
        {
            if (string.IsNullOrEmpty(ServiceUri))
            {
                throw new System.InvalidOperationException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_UrlNotSet"));
            }

            var httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("f", "json");
            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters.Add("token", Token);
            }

            var response = await httpClient.GetOrPostAsync(string.Format("{0}/colormap", this.ServiceUri), parameters, CancellationToken.None).ConfigureAwait(false);
            var result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            return ColorMapResult.FromJson(result);
        }

        #endregion

        #region ICopyright Implementation
        /// <summary>
        /// Gets the copyright text for this layer.
        /// </summary>
        string ICopyright.CopyrightText
        {
            get
            {
                if (this.ServiceInfo != null)
                {
                    return this.ServiceInfo.CopyrightText;
                }
                return null;
            }
        }
        #endregion

        #region ILegendSupport

        /// <summary>
        /// Legend changed event.
        /// </summary>
        public event EventHandler<EventArgs> LegendChanged;

        private void OnLegendChanged()
        {
            _hasLegendChanged = true;

            var handler = LegendChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets all legend infos from ArcGIS Server.
        /// </summary>
        /// <returns>
        /// The result of the asynchronous operation which contains the legend infos.
        /// </returns>
        async Task<LayerLegendInfo> ILegendSupport.GetLegendInfosAsync()
        {
            // Get legend infos from ArcGIS Server

            if (this.ServiceInfo == null || this.Status != LayerStatus.Initialized)
            {
                return null;
            }

            // The flag must be cleared before the await and not after it. If it were cleared
            // later, a change made during the fetch would be lost, and the old legend would be
            // returned.
            _hasLegendChanged = false;

            var holder = await LegendLoader.LegendInfosAsync(this, m_HttpMessageHandler);

            // The legend flag is cleared before the request and is set again by OnLegendChanged if
            // BandIds or RenderingRule change while the request is running. In that case the
            // fetched legend may describe the old settings, so the request is repeated. Each
            // repeat starts by clearing the flag, so the loop ends once a fetch completes with no
            // change in between.
            if (_hasLegendChanged)
            {
                // This means that the legend changed while trying to
                // retrieve legend infos, so request them again to ensure
                // that we have the correct legend infos.
                return await ((ILegendSupport)this).GetLegendInfosAsync();
            }
            else
            {
                return holder;
            }
        }

        #endregion
    }
}
