/*
 * Wraps a remote image service as a map layer. Initialize builds a MapService proxy from Url,
 * Token, ProxyURL and credentials; when the service description arrives, the success handler
 * copies it into the read-only properties on the UI dispatcher and then completes base
 * initialization. Drawing goes through GetUrl or GetImageStream, which fit the requested size to
 * the service limits and pass the current band, mosaic, rendering, no-data and time settings to
 * the proxy. Changing Url or Token while initializing or after initialization rebuilds the proxy,
 * and a reply from an older proxy is dropped by comparing its sender with mds. Raster queries,
 * metadata tasks and edits each build their own request or task from the same connection settings
 * and report back through a callback that gets a result or an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Adds time awareness, attribution and legend support to the dynamic layer base; the private
  /// fields below are filled by MapServiceInfoInitialized and exposed through change-notifying
  /// properties.
  /// </summary>
  public sealed class ArcGISImageServiceLayer : DynamicMapServiceLayer, ITimeAwareLayer, IAttribution, ILegendSupport
  {
    private const string template = "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">\n\t\t\t<TextBlock Text=\"{Binding CopyrightText}\" TextWrapping=\"Wrap\"/></DataTemplate>";
    /// <summary>
    /// Service proxy, replaced by each Initialize call that gets past its guard. Image requests and
    /// legend queries go through it, so it is null until initialization has started with a non-null
    /// Url.
    /// </summary>
    private ESRI.ArcGIS.Client.Services.MapService mds;
    private string url;
    /// <summary>
    /// Internal dependency property behind the explicit ITimeAwareLayer.TimeInterval. Its change
    /// callback redraws only when the service reported a time extent.
    /// </summary>
    internal static readonly DependencyProperty TimeIntervalProperty = DependencyProperty.Register("TimeInterval", typeof (TimeExtent), typeof (ESRI.ArcGIS.Client.ArcGISImageServiceLayer), new PropertyMetadata(new PropertyChangedCallback(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.OnTimeIntervalPropertyChanged)));
    /// <summary>
    /// True from the moment Initialize sends a service request until one of the two handlers runs.
    /// Together with IsInitialized it decides whether changing Url or Token restarts
    /// initialization.
    /// </summary>
    private bool initializing;
    private string description;
    private string serviceDescription;
    private string copyrightText;
    private TimeExtent timeExtent;
    private RenderingRule _renderingRule;
    private int bandCount;
    private int[] _bandIds;
    /// <summary>
    /// Public dependency property for the token. Its change callback either restarts initialization
    /// or pushes the new token into the live proxy.
    /// </summary>
    public static readonly DependencyProperty TokenProperty = DependencyProperty.Register("Token", typeof (string), typeof (ESRI.ArcGIS.Client.ArcGISImageServiceLayer), new PropertyMetadata((object) null, new PropertyChangedCallback(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.OnTokenPropertyChanged)));
    private string name;
    private double pixelSizeX;
    private double pixelSizeY;
    private string serviceDataType;
    private double[] minValues;
    private double[] maxValues;
    private double[] meanValues;
    private double[] stdvValues;
    private List<Field> fields;
    private string objectIdField;
    private double version;
    private Envelope initialExtent;
    private IEnumerable<string> capabilities;
    private string defaultMosaicMethod;
    private IEnumerable<string> allowedMosaicMethods;
    private string sortField;
    private object sortValue;
    private string mosaicOperator;
    private string defaultCompressionQuality;
    private string defaultResamplingMethod;
    private int maxRecordCount;
    private int maxImageHeight;
    private int maxImageWidth;
    private int maxDownloadImageCount;
    private int maxMosaicImageCount;
    private bool singleFusedMapCache;
    private bool allowRasterFunction;
    private IEnumerable<RasterFunctionInfo> rasterFunctionInfos;
    private IEnumerable<RasterTypeInfo> rasterTypeInfos;
    private IEnumerable<string> mensurationCapabilities;
    private bool hasHistograms;
    private bool hasColormap;
    private bool hasRasterAttributeTable;
    private ESRI.ArcGIS.Client.FeatureService.EditFieldsInfo editFieldsInfo;
    private ESRI.ArcGIS.Client.FeatureService.OwnershipBasedAccessControl ownershipBasedAccessControl;
    private static DataTemplate _attributionTemplate;
    /// <summary>
    /// Set by OnLegendChanged and cleared by QueryLegendInfos. A legend reply that arrives while it
    /// is true is discarded and the query is sent again.
    /// </summary>
    private bool _hasLegendChanged;

    public string Description
    {
      get
      {
        return this.description;
      }
      private set
      {
        // Notifies only on a real change. String != compares contents, so assigning an equal
        // string raises no PropertyChanged; every service-derived property below uses the same
        // pattern.
        if (!(this.description != value))
          return;
        this.description = value;
        this.OnPropertyChanged("Description");
      }
    }

    public string ServiceDescription
    {
      get
      {
        return this.serviceDescription;
      }
      private set
      {
        if (!(this.serviceDescription != value))
          return;
        this.serviceDescription = value;
        this.OnPropertyChanged("ServiceDescription");
      }
    }

    public string CopyrightText
    {
      get
      {
        return this.copyrightText;
      }
      private set
      {
        if (!(this.copyrightText != value))
          return;
        this.copyrightText = value;
        this.OnPropertyChanged("CopyrightText");
      }
    }

    public string Url
    {
      get
      {
        return this.url;
      }
      set
      {
        if (!(this.url != value))
          return;
        this.url = value;
        // Before the layer has started initializing, the new Url is only stored and Initialize
        // reads it later. Once the layer is initializing or initialized, it is reset so the new
        // service is contacted.
        if (!this.IsInitialized && !this.initializing)
          return;
        // Both flags must be cleared before Initialize runs, because Initialize returns at once
        // when either is true. The old failure is cleared so the earlier error is no longer
        // reported during the new attempt.
        this.IsInitialized = false;
        this.initializing = false;
        this.InitializationFailure = (Exception) null;
        this.Refresh();
        this.Initialize();
      }
    }

    /// <summary>
    /// The time span the service itself reports. It is separate from TimeInterval, which is the
    /// span the map asks for.
    /// </summary>
    public TimeExtent TimeExtent
    {
      get
      {
        return this.timeExtent;
      }
      private set
      {
        if (this.timeExtent == value)
          return;
        this.timeExtent = value;
        this.OnPropertyChanged("TimeExtent");
      }
    }

    /// <summary>
    /// Plain auto-property with no notification or redraw. Its current value is read at the next
    /// image request.
    /// </summary>
    public MosaicRule MosaicRule { get; set; }

    public RenderingRule RenderingRule
    {
      get
      {
        return this._renderingRule;
      }
      set
      {
        // A new rendering rule marks the legend as out of date through OnLegendChanged, so a
        // QueryLegendInfos call in flight starts over. The comparison is by reference, so changing
        // the current rule object in place triggers nothing.
        if (this._renderingRule == value)
          return;
        this._renderingRule = value;
        this.OnLegendChanged();
      }
    }

    /// <summary>
    /// Read at each request and passed on to the proxy. Setting it doesn't redraw by itself.
    /// </summary>
    public bool DisableClientCaching { get; set; }

    public string ProxyURL { get; set; }

    public ArcGISImageServiceLayer.ImageServiceImageFormat ImageFormat { get; set; }

    public int BandCount
    {
      get
      {
        return this.bandCount;
      }
      private set
      {
        if (this.bandCount == value)
          return;
        this.bandCount = value;
        this.OnPropertyChanged("BandCount");
      }
    }

    public ArcGISImageServiceLayer.ImageServiceInterpolation Interpolation { get; set; }

    public int? CompressionQuality { get; set; }
     
    /// <summary>
    /// The converter lets XAML supply the band list as a string.
    /// </summary>
    [TypeConverter(typeof (StringToInt32ArrayConverter))]
    public int[] BandIds
    {
      get
      {
        return this._bandIds;
      }
      set
      {
        // The comparison is by reference: changing elements of the current array in place raises
        // no LegendChanged, so assign a new array.
        if (this._bandIds == value)
          return;
        this._bandIds = value;
        this.OnLegendChanged();
      }
    }

    /// <summary>
    /// Read at each image request. For services older than 10.0, the request methods clear
    /// NoDataColor.
    /// </summary>
    public double? NoData { get; set; }

    public Color? NoDataColor { get; set; }

    public NoDataInterpretation NoDataInterpretation { get; set; }

    public string Token
    {
      get
      {
        return (string) this.GetValue(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.TokenProperty);
      }
      set
      {
        this.SetValue(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.TokenProperty, (object) value);
      }
    }

    /// <summary>
    /// Static dependency-property callback that forwards the new token string to the instance
    /// method.
    /// </summary>
    private static void OnTokenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      (d as ESRI.ArcGIS.Client.ArcGISImageServiceLayer).OnTokenPropertyChanged(e.NewValue as string);
    }

    private void OnTokenPropertyChanged(string newValue)
    {
      // && binds before ||, so this reads as "initializing, or initialized with a failure". In
      // those states the layer restarts with the new token; Initialize replaces mds, and the old
      // proxy's reply is then ignored by the sender check in MapServiceInfoInitialized.
      if (this.initializing || this.IsInitialized && this.InitializationFailure != null)
      {
        this.IsInitialized = false;
        this.initializing = false;
        this.InitializationFailure = (Exception) null;
        this.Initialize();
      }
      else
      {
        // For a layer that initialized successfully, or one that has not started, only the proxy's
        // token changes. With no proxy yet, the value waits in the property until Initialize reads
        // it.
        if (this.mds == null)
          return;
        this.mds.Token = newValue;
      }
    }

    public string Name
    {
      get
      {
        return this.name;
      }
      private set
      {
        if (!(this.name != value))
          return;
        this.name = value;
        this.OnPropertyChanged("Name");
      }
    }

    public double PixelSizeX
    {
      get
      {
        return this.pixelSizeX;
      }
      private set
      {
        if (this.pixelSizeX == value)
          return;
        this.pixelSizeX = value;
        this.OnPropertyChanged("PixelSizeX");
      }
    }

    public double PixelSizeY
    {
      get
      {
        return this.pixelSizeY;
      }
      private set
      {
        if (this.pixelSizeY == value)
          return;
        this.pixelSizeY = value;
        this.OnPropertyChanged("PixelSizeY");
      }
    }

    public string ServiceDataType
    {
      get
      {
        return this.serviceDataType;
      }
      private set
      {
        if (!(this.serviceDataType != value))
          return;
        this.serviceDataType = value;
        this.OnPropertyChanged("ServiceDataType");
      }
    }

    public double[] MinValues
    {
      get
      {
        return this.minValues;
      }
      private set
      {
        // Array properties compare by reference, so the server's arrays are stored as given. A
        // fresh array from a new service description always notifies.
        if (this.minValues == value)
          return;
        this.minValues = value;
        this.OnPropertyChanged("MinValues");
      }
    }

    public double[] MaxValues
    {
      get
      {
        return this.maxValues;
      }
      private set
      {
        if (this.maxValues == value)
          return;
        this.maxValues = value;
        this.OnPropertyChanged("MaxValues");
      }
    }

    public double[] MeanValues
    {
      get
      {
        return this.meanValues;
      }
      private set
      {
        if (this.meanValues == value)
          return;
        this.meanValues = value;
        this.OnPropertyChanged("MeanValues");
      }
    }

    public double[] StdvValues
    {
      get
      {
        return this.stdvValues;
      }
      private set
      {
        if (this.stdvValues == value)
          return;
        this.stdvValues = value;
        this.OnPropertyChanged("StdvValues");
      }
    }

    public List<Field> Fields
    {
      get
      {
        return this.fields;
      }
      private set
      {
        if (this.fields == value)
          return;
        this.fields = value;
        this.OnPropertyChanged("Fields");
      }
    }

    public string ObjectIdField
    {
      get
      {
        return this.objectIdField;
      }
      private set
      {
        if (!(this.objectIdField != value))
          return;
        this.objectIdField = value;
        this.OnPropertyChanged("ObjectIdField");
      }
    }

    public double Version
    {
      get
      {
        return this.version;
      }
      private set
      {
        if (this.version == value)
          return;
        this.version = value;
        this.OnPropertyChanged("Version");
      }
    }

    public Envelope InitialExtent
    {
      get
      {
        return this.initialExtent;
      }
      private set
      {
        if (this.initialExtent == value)
          return;
        this.initialExtent = value;
        this.OnPropertyChanged("InitialExtent");
      }
    }

    public IEnumerable<string> Capabilities
    {
      get
      {
        return this.capabilities;
      }
      private set
      {
        if (this.capabilities == value)
          return;
        this.capabilities = value;
        this.OnPropertyChanged("Capabilities");
      }
    }

    /// <summary>
    /// Computed only in MapServiceInfoInitialized. Until then it keeps its default false, so the
    /// edit methods don't throw before initialization.
    /// </summary>
    public bool IsReadOnly { get; private set; }

    public string DefaultMosaicMethod
    {
      get
      {
        return this.defaultMosaicMethod;
      }
      private set
      {
        if (!(this.defaultMosaicMethod != value))
          return;
        this.defaultMosaicMethod = value;
        this.OnPropertyChanged("DefaultMosaicMethod");
      }
    }

    public IEnumerable<string> AllowedMosaicMethods
    {
      get
      {
        return this.allowedMosaicMethods;
      }
      private set
      {
        if (this.allowedMosaicMethods == value)
          return;
        this.allowedMosaicMethods = value;
        this.OnPropertyChanged("AllowedMosaicMethods");
      }
    }

    public string SortField
    {
      get
      {
        return this.sortField;
      }
      private set
      {
        if (!(this.sortField != value))
          return;
        this.sortField = value;
        this.OnPropertyChanged("SortField");
      }
    }

    public object SortValue
    {
      get
      {
        return this.sortValue;
      }
      private set
      {
        if (this.sortValue == value)
          return;
        this.sortValue = value;
        this.OnPropertyChanged("SortValue");
      }
    }

    public string MosaicOperator
    {
      get
      {
        return this.mosaicOperator;
      }
      private set
      {
        if (!(this.mosaicOperator != value))
          return;
        this.mosaicOperator = value;
        this.OnPropertyChanged("MosaicOperator");
      }
    }

    public string DefaultCompressionQuality
    {
      get
      {
        return this.defaultCompressionQuality;
      }
      private set
      {
        if (!(this.defaultCompressionQuality != value))
          return;
        this.defaultCompressionQuality = value;
        this.OnPropertyChanged("DefaultCompressionQuality");
      }
    }

    public string DefaultResamplingMethod
    {
      get
      {
        return this.defaultResamplingMethod;
      }
      private set
      {
        if (!(this.defaultResamplingMethod != value))
          return;
        this.defaultResamplingMethod = value;
        this.OnPropertyChanged("DefaultResamplingMethod");
      }
    }

    public int MaxRecordCount
    {
      get
      {
        return this.maxRecordCount;
      }
      private set
      {
        if (this.maxRecordCount == value)
          return;
        this.maxRecordCount = value;
        this.OnPropertyChanged("MaxRecordCount");
      }
    }

    public int MaxImageHeight
    {
      get
      {
        return this.maxImageHeight;
      }
      private set
      {
        if (this.maxImageHeight == value)
          return;
        this.maxImageHeight = value;
        this.OnPropertyChanged("MaxImageHeight");
      }
    }

    public int MaxImageWidth
    {
      get
      {
        return this.maxImageWidth;
      }
      private set
      {
        if (this.maxImageWidth == value)
          return;
        this.maxImageWidth = value;
        this.OnPropertyChanged("MaxImageWidth");
      }
    }

    public int MaxDownloadImageCount
    {
      get
      {
        return this.maxDownloadImageCount;
      }
      private set
      {
        if (this.maxDownloadImageCount == value)
          return;
        this.maxDownloadImageCount = value;
        this.OnPropertyChanged("MaxDownloadImageCount");
      }
    }

    public int MaxMosaicImageCount
    {
      get
      {
        return this.maxMosaicImageCount;
      }
      private set
      {
        if (this.maxMosaicImageCount == value)
          return;
        this.maxMosaicImageCount = value;
        this.OnPropertyChanged("MaxMosaicImageCount");
      }
    }

    public bool SingleFusedMapCache
    {
      get
      {
        return this.singleFusedMapCache;
      }
      private set
      {
        if (this.singleFusedMapCache == value)
          return;
        this.singleFusedMapCache = value;
        this.OnPropertyChanged("SingleFusedMapCache");
      }
    }

    public bool AllowRasterFunction
    {
      get
      {
        return this.allowRasterFunction;
      }
      private set
      {
        if (this.allowRasterFunction == value)
          return;
        this.allowRasterFunction = value;
        this.OnPropertyChanged("AllowRasterFunction");
      }
    }

    public IEnumerable<RasterFunctionInfo> RasterFunctionInfos
    {
      get
      {
        return this.rasterFunctionInfos;
      }
      private set
      {
        if (this.rasterFunctionInfos == value)
          return;
        this.rasterFunctionInfos = value;
        this.OnPropertyChanged("RasterFunctionInfos");
      }
    }

    public IEnumerable<RasterTypeInfo> RasterTypeInfos
    {
      get
      {
        return this.rasterTypeInfos;
      }
      private set
      {
        if (this.rasterTypeInfos == value)
          return;
        this.rasterTypeInfos = value;
        this.OnPropertyChanged("RasterTypeInfos");
      }
    }

    public IEnumerable<string> MensurationCapabilities
    {
      get
      {
        return this.mensurationCapabilities;
      }
      private set
      {
        if (this.mensurationCapabilities == value)
          return;
        this.mensurationCapabilities = value;
        this.OnPropertyChanged("MensurationCapabilities");
      }
    }

    public bool HasHistograms
    {
      get
      {
        return this.hasHistograms;
      }
      private set
      {
        if (this.hasHistograms == value)
          return;
        this.hasHistograms = value;
        this.OnPropertyChanged("HasHistograms");
      }
    }

    public bool HasColormap
    {
      get
      {
        return this.hasColormap;
      }
      private set
      {
        if (this.hasColormap == value)
          return;
        this.hasColormap = value;
        this.OnPropertyChanged("HasColormap");
      }
    }

    public bool HasRasterAttributeTable
    {
      get
      {
        return this.hasRasterAttributeTable;
      }
      private set
      {
        if (this.hasRasterAttributeTable == value)
          return;
        this.hasRasterAttributeTable = value;
        this.OnPropertyChanged("HasRasterAttributeTable");
      }
    }

    public ESRI.ArcGIS.Client.FeatureService.EditFieldsInfo EditFieldsInfo
    {
      get
      {
        return this.editFieldsInfo;
      }
      private set
      {
        if (this.editFieldsInfo == value)
          return;
        this.editFieldsInfo = value;
        this.OnPropertyChanged("EditFieldsInfo");
      }
    }

    [DataMember(Name = "ownershipBasedAccessControlForRasters")]
    public ESRI.ArcGIS.Client.FeatureService.OwnershipBasedAccessControl OwnershipBasedAccessControl
    {
      get
      {
        return this.ownershipBasedAccessControl;
      }
      private set
      {
        if (this.ownershipBasedAccessControl == value)
          return;
        this.ownershipBasedAccessControl = value;
        this.OnPropertyChanged("OwnershipBasedAccessControl");
      }
    }

    /// <summary>
    /// Parses the template string with XamlReader. A root of any other type leaves the shared
    /// template null through the as cast.
    /// </summary>
    private static void CreateAttributionTemplate()
    {
      using (MemoryStream memoryStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.template)))
        ESRI.ArcGIS.Client.ArcGISImageServiceLayer._attributionTemplate = XamlReader.Load((Stream) memoryStream) as DataTemplate;
    }

    /// <summary>
    /// Every instance returns the same shared template built by the static constructor.
    /// </summary>
    public DataTemplate AttributionTemplate
    {
      get
      {
        return ESRI.ArcGIS.Client.ArcGISImageServiceLayer._attributionTemplate;
      }
    }

    /// <summary>
    /// Defaults to JPG output and nearest-neighbour resampling. Both image request paths use these
    /// unless they are changed.
    /// </summary>
    public ArcGISImageServiceLayer()
    {
      this.ImageFormat = ArcGISImageServiceLayer.ImageServiceImageFormat.JPG;
      this.Interpolation = ArcGISImageServiceLayer.ImageServiceInterpolation.NearestNeighbor;
    }

    /// <summary>
    /// Runs once before the type is first used, so the shared template exists before any instance
    /// reads AttributionTemplate.
    /// </summary>
    static ArcGISImageServiceLayer()
    {
      ESRI.ArcGIS.Client.ArcGISImageServiceLayer.CreateAttributionTemplate();
    }

    /// <summary>Gets the URL of the specified export image from ImageServer REST capability.</summary>
    /// <param name="properties"></param>
    /// <param name="onComplete"></param>
    public override void GetUrl(DynamicLayer.ImageParameters properties, DynamicMapServiceLayer.OnUrlComplete onComplete)
    {
      // For services older than 10.0, a set NoDataColor is cleared on the layer itself, not only
      // for this request, so it stays null afterwards.
      if (this.Version < 10.0)
      {
        Color? noDataColor = this.NoDataColor;
        if (noDataColor.HasValue)
          this.NoDataColor = new Color?();
      }
      // The extent is adjusted for the dateline only when the service is 10.0 or later and the
      // request asks for wrap-around. Older services get the extent unchanged.
      Envelope extent = this.Version >= 10.0 && properties.WrapAround ? ESRI.ArcGIS.Client.Geometry.SpatialReference.FixWrap(properties.Extent, this.Dateline) : properties.Extent;
      float dpi = properties.Dpi;
      int width = properties.Width;
      int height = properties.Height;
      // Width, height and dpi are copied into locals and passed by reference, so the helper can
      // adjust them to the service's MaxImageWidth and MaxImageHeight without changing properties.
      ESRI.ArcGIS.Client.ArcGISDynamicMapServiceLayer.MaxSizeConstraint(ref width, ref height, this.MaxImageWidth, this.MaxImageHeight, ref dpi);
      // Every drawing setting is read at call time, so a change to MosaicRule, RenderingRule or
      // BandIds takes effect on the next request.
      string imageServerUrl = this.mds.GetImageServerUrl(extent, width, height, this.BandIds, this.ImageFormat, new int?(), this.Interpolation, this.CompressionQuality, this.NoData, this.NoDataColor, this.NoDataInterpretation, ((ITimeAwareLayer) this).TimeInterval, this.MosaicRule, this.RenderingRule, this.DisableClientCaching);
      // The result reports the requested extent, not the wrap-adjusted one, so the map places the
      // image where it asked for it.
      onComplete(imageServerUrl, new DynamicLayer.ImageResult(properties.Extent, 0.0));
    }

    /// <summary>Gets the image server's rendered image.</summary>
    /// <param name="properties"></param>
    /// <param name="onComplete"></param>
    protected sealed override void GetSource(DynamicLayer.ImageParameters properties, DynamicLayer.OnImageComplete onComplete)
    {
      // CancellationToken.None is passed, so this path cannot be cancelled.
      this.GetImageStream(properties, (DynamicLayer.OnImageDataReceived) ((stream, props) =>
      {
        System.Windows.Media.Imaging.BitmapImage image = (System.Windows.Media.Imaging.BitmapImage) null;
        // A null stream yields a null image but keeps props.
        if (stream != null)
        {
          try
          {
            image = new System.Windows.Media.Imaging.BitmapImage();
            image.BeginInit();
            image.StreamSource = stream;
            image.EndInit();
          }
          catch (Exception)
          {
            // If decoding throws, both the image and the result are set to null before onComplete
            // runs.
            image = (System.Windows.Media.Imaging.BitmapImage) null;
            props = (DynamicLayer.ImageResult) null;
          }
        }
        // Called once per stream callback, whether decoding succeeded, failed or had no stream.
        onComplete.Invoke(image, props);
      }), CancellationToken.None);
    }

    /// <summary>Retrieves the server's rendered image as a stream.</summary>
    /// <param name="properties"></param>
    /// <param name="onComplete"></param>
    /// <param name="token"></param>
    internal override void GetImageStream(DynamicLayer.ImageParameters properties, DynamicLayer.OnImageDataReceived onComplete, CancellationToken token)
    {
      if (this.Version < 10.0)
      {
        Color? noDataColor = this.NoDataColor;
        if (noDataColor.HasValue)
          this.NoDataColor = new Color?();
      }
      // Unlike GetUrl, the dateline adjustment here depends only on the service version and
      // ignores properties.WrapAround.
      Envelope env = this.Version >= 10.0 ? ESRI.ArcGIS.Client.Geometry.SpatialReference.FixWrap(properties.Extent, this.Dateline) : properties.Extent;
      float dpi = properties.Dpi;
      int width = properties.Width;
      int height = properties.Height;
      ESRI.ArcGIS.Client.ArcGISDynamicMapServiceLayer.MaxSizeConstraint(ref width, ref height, this.MaxImageWidth, this.MaxImageHeight, ref dpi);
      // The stream arrives through a lambda that pairs it with the originally requested extent.
      this.mds.GetImageServerImageStream(env, width, height, this.BandIds, this.ImageFormat, new int?(), this.Interpolation, this.CompressionQuality, this.NoData, this.NoDataColor, this.NoDataInterpretation, ((ITimeAwareLayer) this).TimeInterval, this.MosaicRule, this.RenderingRule, this.DisableClientCaching, (Action<Stream>) (stream => onComplete.Invoke(stream, new DynamicLayer.ImageResult(properties.Extent, 0.0))));
    }

    /// <summary>
    /// Explicit interface implementation, reachable only through an ITimeAwareLayer reference; both
    /// image paths read it that way.
    /// </summary>
    TimeExtent ITimeAwareLayer.TimeInterval
    {
      get
      {
        return (TimeExtent) this.GetValue(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.TimeIntervalProperty);
      }
      set
      {
        this.SetValue(ESRI.ArcGIS.Client.ArcGISImageServiceLayer.TimeIntervalProperty, (object) value);
      }
    }

    private static void OnTimeIntervalPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ESRI.ArcGIS.Client.ArcGISImageServiceLayer imageServiceLayer = (ESRI.ArcGIS.Client.ArcGISImageServiceLayer) d;
      TimeExtent newValue = (TimeExtent) e.NewValue;
      // A redraw is requested only when the service described a time extent. For services without
      // time info, changing TimeInterval causes no redraw, but the value is still sent with later
      // requests.
      if (imageServiceLayer.TimeExtent == null)
        return;
      imageServiceLayer.OnLayerChanged();
    }

    /// <summary>Initializes the current layer.</summary>
    public override void Initialize()
    {
      // Re-entry guard: a second call while a request is pending, or after initialization
      // finished, does nothing. Url and Token changes clear both flags first to get past it.
      if (this.initializing || this.IsInitialized)
        return;
      if (this.Url != null)
      {
        this.initializing = true;
        // Detaching from the old proxy keeps its later reply away from these handlers. The sender
        // check in the success handler covers a reply that is already queued on the dispatcher.
        if (this.mds != null)
        {
          this.mds.Initialized -= new EventHandler<ESRI.ArcGIS.Client.Services.MapService.MapServiceInitalizeArgs>(this.MapServiceInfoInitialized);
          this.mds.Fault -= new ESRI.ArcGIS.Client.Services.MapService.RestFaultEventHandler(this.MapServiceInfoInitFailed);
        }
        // The Url is trimmed so that surrounding whitespace doesn't end up in request URLs. The
        // proxy captures Token, ProxyURL, Credentials and ClientCertificate as they are at this
        // moment.
        this.mds = new ESRI.ArcGIS.Client.Services.MapService(this.Url.Trim(), this.Token, this.ProxyURL, this.Credentials, this.ClientCertificate);
        this.mds.Initialized += new EventHandler<ESRI.ArcGIS.Client.Services.MapService.MapServiceInitalizeArgs>(this.MapServiceInfoInitialized);
        this.mds.Fault += new ESRI.ArcGIS.Client.Services.MapService.RestFaultEventHandler(this.MapServiceInfoInitFailed);
        // The handlers are attached before the proxy starts, so a fast reply is not lost.
        this.mds.Initialize();
      }
      else
      {
        // Without a Url, the layer completes at once with an ArgumentNullException as its failure
        // and sends no request.
        this.InitializationFailure = (Exception) new ArgumentNullException("Url", ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
        base.Initialize();
      }
    }

    /// <summary>
    /// Handles the proxy's Fault event by posting the work to the dispatcher, so layer state
    /// changes on the UI thread. If there is no dispatcher, nothing is posted.
    /// </summary>
    private void MapServiceInfoInitFailed(object sender, ESRI.ArcGIS.Client.Services.MapService.RestFaultEventArgs args)
    {
      if (this.Dispatcher == null)
        return;
      this.Dispatcher.BeginInvoke((Action) (() =>
      {
        // The failure is recorded before CompleteInitialization, so base initialization sees it.
        // This handler doesn't compare sender with mds and detaches only the Fault handler from
        // the sender.
        this.InitializationFailure = args.Error;
        this.initializing = false;
        (sender as ESRI.ArcGIS.Client.Services.MapService).Fault -= new ESRI.ArcGIS.Client.Services.MapService.RestFaultEventHandler(this.MapServiceInfoInitFailed);
        this.CompleteInitialization();
      }), new object[0]);
    }

    private void MapServiceInfoInitialized(object sender, EventArgs args)
    {
      if (this.Dispatcher == null)
        return;
      this.Dispatcher.BeginInvoke((Action) (() =>
      {
        // Drops a reply from a proxy that a later Initialize call has replaced.
        if (sender != this.mds)
          return;
        this.initializing = false;
        // Both handlers are detached before any property is copied, so this proxy reports at most
        // once.
        this.mds.Fault -= new ESRI.ArcGIS.Client.Services.MapService.RestFaultEventHandler(this.MapServiceInfoInitFailed);
        this.mds.Initialized -= new EventHandler<ESRI.ArcGIS.Client.Services.MapService.MapServiceInitalizeArgs>(this.MapServiceInfoInitialized);
        this.Description = this.mds.MapServiceInfo.Description;
        this.ServiceDescription = this.mds.MapServiceInfo.ServiceDescription;
        this.CopyrightText = this.mds.MapServiceInfo.CopyrightText;
        this.BandCount = this.mds.MapServiceInfo.BandCount;
        // FullExtent is copied into a new Envelope, falling back to Extent when the service gave
        // no full extent. The layer's envelope is therefore a separate object from the proxy's.
        if (this.mds.MapServiceInfo.FullExtent != null)
          this.FullExtent = new Envelope()
          {
            XMin = this.mds.MapServiceInfo.FullExtent.XMin,
            YMin = this.mds.MapServiceInfo.FullExtent.YMin,
            XMax = this.mds.MapServiceInfo.FullExtent.XMax,
            YMax = this.mds.MapServiceInfo.FullExtent.YMax,
            SpatialReference = this.mds.MapServiceInfo.FullExtent.SpatialReference
          };
        else
          this.FullExtent = new Envelope()
          {
            XMin = this.mds.MapServiceInfo.Extent.XMin,
            YMin = this.mds.MapServiceInfo.Extent.YMin,
            XMax = this.mds.MapServiceInfo.Extent.XMax,
            YMax = this.mds.MapServiceInfo.Extent.YMax,
            SpatialReference = this.mds.MapServiceInfo.Extent.SpatialReference
          };
        // InitialExtent is replaced only when the service sends one; otherwise any earlier value
        // stays.
        if (this.mds.MapServiceInfo.InitialExtent != null)
          this.InitialExtent = new Envelope()
          {
            XMin = this.mds.MapServiceInfo.InitialExtent.XMin,
            YMin = this.mds.MapServiceInfo.InitialExtent.YMin,
            XMax = this.mds.MapServiceInfo.InitialExtent.XMax,
            YMax = this.mds.MapServiceInfo.InitialExtent.YMax,
            SpatialReference = this.mds.MapServiceInfo.InitialExtent.SpatialReference
          };
        // The layer's SpatialReference comes from the full extent and is cloned, not shared.
        if (this.FullExtent != null && this.FullExtent.SpatialReference != null)
          this.SpatialReference = this.FullExtent.SpatialReference.Clone();
        this.Name = this.mds.MapServiceInfo.Name;
        // Missing pixel sizes become 0.0 instead of being left unset.
        this.PixelSizeX = this.mds.MapServiceInfo.PixelSizeX.HasValue ? this.mds.MapServiceInfo.PixelSizeX.Value : 0.0;
        this.PixelSizeY = this.mds.MapServiceInfo.PixelSizeY.HasValue ? this.mds.MapServiceInfo.PixelSizeY.Value : 0.0;
        this.ServiceDataType = this.mds.MapServiceInfo.ServiceDataType;
        this.MinValues = this.mds.MapServiceInfo.MinValues;
        this.MaxValues = this.mds.MapServiceInfo.MaxValues;
        this.MeanValues = this.mds.MapServiceInfo.MeanValues;
        this.StdvValues = this.mds.MapServiceInfo.StdvValues;
        this.ObjectIdField = this.mds.MapServiceInfo.ObjectIdField;
        // Fields is rebuilt on each initialization by converting each service field descriptor
        // with ToField. A null field array gives an empty list.
        this.Fields = new List<Field>();
        if (this.mds.MapServiceInfo.Fields != null)
        {
          for (int index = 0; index < this.mds.MapServiceInfo.Fields.Length; ++index)
            this.Fields.Add(this.mds.MapServiceInfo.Fields[index].ToField());
        }
        // TimeExtent is replaced only when the service sends time info, so a value from an earlier
        // service remains if the new one has none.
        if (this.mds.MapServiceInfo.TimeInfo != null)
          this.TimeExtent = this.mds.MapServiceInfo.TimeInfo.TimeExtent;
        double serviceVersion = this.mds.MapServiceInfo.CurrentVersion;
        // Version inference when CurrentVersion is 0: with no fields, no object-id field and no
        // time info the result is 9.3; if any of the three is present it is 10.0. Any non-zero
        // CurrentVersion is used as sent.
        if (serviceVersion == 0.0)
          serviceVersion = this.mds.MapServiceInfo.Fields == null && this.mds.MapServiceInfo.ObjectIdField == null && this.mds.MapServiceInfo.TimeInfo == null ? 9.3 : 10.0;
        this.Version = serviceVersion;
        // The comma-separated capability string becomes a read-only list with empty entries
        // removed. For example, "Image,,Edit" gives ["Image", "Edit"], and null gives an empty
        // list.
        this.Capabilities = (IEnumerable<string>) new System.Collections.ObjectModel.ReadOnlyCollection<string>((IList<string>) (this.mds.MapServiceInfo.Capabilities ?? "").Split(new char[1]
        {
          ',' 
        }, StringSplitOptions.RemoveEmptyEntries));
        // Editing is allowed only when the list holds the exact, case-sensitive entry "Edit". The
        // three edit methods check this flag.
        this.IsReadOnly = this.Capabilities == null || !this.Capabilities.Contains<string>("Edit");
        this.DefaultMosaicMethod = this.mds.MapServiceInfo.DefaultMosaicMethod;
        // Same splitting as Capabilities: a null string gives an empty read-only list.
        this.AllowedMosaicMethods = (IEnumerable<string>) new System.Collections.ObjectModel.ReadOnlyCollection<string>((IList<string>) (this.mds.MapServiceInfo.AllowMosaicMethods ?? "").Split(new char[1]
        {
          ',' 
        }, StringSplitOptions.RemoveEmptyEntries));
        this.SortField = this.mds.MapServiceInfo.SortField;
        this.SortValue = this.mds.MapServiceInfo.SortValue;
        this.MosaicOperator = this.mds.MapServiceInfo.MosaicOperator;
        this.DefaultCompressionQuality = this.mds.MapServiceInfo.DefaultCompressionQuality;
        this.DefaultResamplingMethod = this.mds.MapServiceInfo.DefaultResamplingMethod;
        this.MaxRecordCount = this.mds.MapServiceInfo.MaxRecordCount;
        this.MaxImageHeight = this.mds.MapServiceInfo.MaxImageHeight;
        this.MaxImageWidth = this.mds.MapServiceInfo.MaxImageWidth;
        this.MaxDownloadImageCount = this.mds.MapServiceInfo.MaxDownloadImageCount;
        this.MaxMosaicImageCount = this.mds.MapServiceInfo.MaxMosaicImageCount;
        this.SingleFusedMapCache = this.mds.MapServiceInfo.SingleFusedMapCache;
        // Raster functions are off for services below 10.0. From 10.0 on they default to on when
        // the service doesn't say.
        this.AllowRasterFunction = serviceVersion >= 10.0 ? (this.mds.MapServiceInfo.AllowRasterFunction.HasValue ? this.mds.MapServiceInfo.AllowRasterFunction.Value : true) : false;
        // These two collections are replaced only when the service sends them; otherwise earlier
        // values remain.
        if (this.mds.MapServiceInfo.RasterFunctionInfos != null)
          this.RasterFunctionInfos = (IEnumerable<RasterFunctionInfo>) new System.Collections.ObjectModel.ReadOnlyCollection<RasterFunctionInfo>((IList<RasterFunctionInfo>) this.mds.MapServiceInfo.RasterFunctionInfos);
        if (this.mds.MapServiceInfo.RasterTypeInfos != null)
          this.RasterTypeInfos = (IEnumerable<RasterTypeInfo>) new System.Collections.ObjectModel.ReadOnlyCollection<RasterTypeInfo>((IList<RasterTypeInfo>) this.mds.MapServiceInfo.RasterTypeInfos);
        // Missing scale limits become 0.0.
        this.MinimumScale = this.mds.MapServiceInfo.MinScale.HasValue ? this.mds.MapServiceInfo.MinScale.Value : 0.0;
        this.MaximumScale = this.mds.MapServiceInfo.MaxScale.HasValue ? this.mds.MapServiceInfo.MaxScale.Value : 0.0;
        // Split the same way as Capabilities, into a read-only list of entries.
        this.MensurationCapabilities = (IEnumerable<string>) new System.Collections.ObjectModel.ReadOnlyCollection<string>((IList<string>) (this.mds.MapServiceInfo.MensurationCapabilities ?? "").Split(new char[1]
        {
          ',' 
        }, StringSplitOptions.RemoveEmptyEntries));
        this.HasHistograms = this.mds.MapServiceInfo.HasHistograms;
        this.HasColormap = this.mds.MapServiceInfo.HasColormap;
        this.HasRasterAttributeTable = this.mds.MapServiceInfo.HasRasterAttributeTable;
        this.EditFieldsInfo = this.mds.MapServiceInfo.EditFieldsInfo;
        this.OwnershipBasedAccessControl = this.mds.MapServiceInfo.OwnershipBasedAccessControl;
        // Runs last, after every property is set, so code reacting to initialization sees the full
        // description.
        this.CompleteInitialization();
      }));
    }

    /// <summary>Retrieves the raster attribute table asynchronously.</summary>
    /// <param name="onCompleted">Action to perform upon completion.</param>
    public void GetRasterAttributeTable(Action<FeatureSet, Exception> onCompleted)
    {
      // Uses the url field as stored, without trimming, and requests the rasterattributetable
      // sub-resource.
      WebRequest webRequest = new WebRequest()
      {
        ProxyUrl = this.ProxyURL,
        Url = string.Format("{0}/rasterattributetable", (object) this.url)
      };
      webRequest.Parameters = new Dictionary<string, string>();
      // f=json asks for JSON. The token is added only when it is non-empty.
      webRequest.Parameters.Add("f", "json");
      if (!string.IsNullOrEmpty(this.Token))
        webRequest.Parameters.Add("token", this.Token);
      webRequest.Completed += ((s, e) =>
      {
        // Three outcomes: a transport error is passed through; an error payload becomes a
        // ServiceException; otherwise a FeatureSet is parsed. An exception thrown while parsing is
        // caught and passed on.
        if (e.Error == null)
        {
          try
          {
            // With no callback, the response is not parsed at all.
            if (onCompleted == null)
              return;
            ESRI.ArcGIS.Client.Tasks.ServiceException serviceException = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(e.Result);
            if (serviceException != null)
              onCompleted((FeatureSet) null, (Exception) serviceException);
            else
              onCompleted(FeatureSet.FromJson(e.Result), (Exception) null);
          }
          catch (Exception ex)
          {
            if (onCompleted == null)
              return;
            onCompleted((FeatureSet) null, ex);
          }
        }
        else
        {
          if (onCompleted == null)
            return;
          onCompleted((FeatureSet) null, e.Error);
        }
      });
      // The request starts only after the Completed handler is attached.
      webRequest.BeginRequest(this.Credentials, this.ClientCertificate);
    }

    /// <summary>Generates a Uri for a raster thumbnail based on raster ID.</summary>
    /// <returns>A  Uri for a raster thumbnail.</returns>
    /// <param name="rasterID">Raster ID of the raster to access.</param>
    public Uri GetRasterThumbnailUri(int rasterID)
    {
      // Path example for rasterID 7: with Version 10.0 the result is "{Url}/7/thumbnail"; with
      // 10.1 or later it is "{Url}/7/info/thumbnail".
      string url = string.Format("{0}/{1}/{2}", (object) this.Url, (object) rasterID, this.Version < 10.1 ? (object) "thumbnail" : (object) "info/thumbnail");
      // The layer's own Token wins. Otherwise a credential that IdentityManager holds for this Url
      // supplies the token.
      string str = this.Token;
      if (string.IsNullOrEmpty(str))
      {
        IdentityManager.Credential credential = IdentityManager.Current.FindCredential(this.Url, (string) null);
        if (credential != null)
          str = credential.Token;
      }
      // No request is sent here; the URI is only built, with the token as a query string and the
      // proxy applied.
      if (!string.IsNullOrEmpty(str))
        return new Uri(WebRequest.CreateUrl(url, string.Format("token={0}", (object) str), this.ProxyURL, false));
      return new Uri(WebRequest.ProxyEncodeUrlAsString(url, this.ProxyURL, false));
    }

    /// <summary>Retrieves the key properties of a raster asynchronously.</summary>
    /// <param name="rasterID">Raster ID of the raster to access.</param>
    /// <param name="onCompleted">Action to perform upon completion</param>
    public void GetRasterKeyProperties(int rasterID, Action<IDictionary<string, object>, Exception> onCompleted)
    {
      // Both public entry points share GetKeyProperties, and passing a raster id selects the
      // per-raster resource.
      this.GetKeyProperties(onCompleted, new int?(rasterID));
    }

    /// <summary>Executes the key properties task asynchronously.</summary>
    /// <param name="onCompleted">Action to perform upon completion</param>
    public void GetServiceKeyProperties(Action<IDictionary<string, object>, Exception> onCompleted)
    {
      this.GetKeyProperties(onCompleted, new int?());
    }

    /// <summary>
    /// URL example: rasterID 3 gives "{url}/3/info/keyProperties", and no id gives
    /// "{url}/keyProperties". Unlike the other requests in this class, no f=json parameter is
    /// added.
    /// </summary>
    private void GetKeyProperties(Action<IDictionary<string, object>, Exception> onCompleted, int? rasterID = null)
    {
      WebRequest webRequest = new WebRequest()
      {
        ProxyUrl = this.ProxyURL,
        Url = rasterID.HasValue ? string.Format("{0}/{1}/info/keyProperties", (object) this.url, (object) rasterID.Value) : string.Format("{0}/keyProperties", (object) this.url)
      };
      webRequest.Parameters = new Dictionary<string, string>();
      if (!string.IsNullOrEmpty(this.Token))
        webRequest.Parameters.Add("token", this.Token);
      webRequest.Completed += ((s, e) =>
      {
        if (e.Error == null)
        {
          try
          {
            if (onCompleted == null)
              return;
            ESRI.ArcGIS.Client.Tasks.ServiceException serviceException = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(e.Result);
            if (serviceException != null)
            {
              onCompleted((IDictionary<string, object>) null, (Exception) serviceException);
            }
            else
            {
              // The JSON is deserialized generically. A top-level value that isn't an object
              // becomes null through the as cast and is reported as a null result with no error.
              IDictionary<string, object> dictionary = new ESRI.ArcGIS.Client.Utils.JavaScriptSerializer().DeserializeObject(e.Result) as IDictionary<string, object>;
              onCompleted(dictionary, (Exception) null);
            }
          }
          catch (Exception ex)
          {
            if (onCompleted == null)
              return;
            onCompleted((IDictionary<string, object>) null, ex);
          }
        }
        else
        {
          if (onCompleted == null)
            return;
          onCompleted((IDictionary<string, object>) null, e.Error);
        }
      });
      webRequest.BeginRequest(this.Credentials, this.ClientCertificate);
    }

    /// <summary>Retrieves a raster's metadata asynchronously.</summary>
    /// <param name="rasterID"></param>
    /// <param name="onCompleted"></param>
    public void GetRasterMetadata(int rasterID, Action<string, Exception> onCompleted)
    {
      // The metadata resource is expected to return XML text.
      WebRequest webRequest = new WebRequest()
      {
        ProxyUrl = this.ProxyURL,
        Url = string.Format("{0}/{1}/info/metadata", (object) this.url, (object) rasterID)
      };
      webRequest.Parameters = new Dictionary<string, string>();
      webRequest.Parameters.Add("f", "json");
      if (!string.IsNullOrEmpty(this.Token))
        webRequest.Parameters.Add("token", this.Token);
      webRequest.Completed += ((s, e) =>
      {
        if (e.Error == null)
        {
          try
          {
            if (onCompleted == null)
              return;
            ESRI.ArcGIS.Client.Tasks.ServiceException serviceException = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(e.Result);
            if (serviceException != null)
            {
              onCompleted((string) null, (Exception) serviceException);
            }
            else
            {
              // Only the first node is read. The response is accepted when that node is the XML
              // declaration, whose name is "xml". A document without a declaration is rejected
              // with an XmlException; text that isn't XML makes Read throw, and the catch passes
              // that on.
              bool isXml = false;
              using (StringReader stringReader = new StringReader(e.Result))
              {
                using (XmlReader xmlReader = XmlReader.Create((TextReader) stringReader))
                {
                  if (xmlReader.Read() && xmlReader.Name == "xml")
                    isXml = true;
                }
              }
              // On success the raw string is returned without further parsing.
              if (isXml)
                onCompleted(e.Result, (Exception) null);
              else
                onCompleted((string) null, (Exception) new XmlException(ESRI.ArcGIS.Client.Properties.Resources.ImageService_InvalidXml));
            }
          }
          catch (Exception ex)
          {
            if (onCompleted == null)
              return;
            onCompleted((string) null, ex);
          }
        }
        else
        {
          if (onCompleted == null)
            return;
          onCompleted((string) null, e.Error);
        }
      });
      webRequest.BeginRequest(this.Credentials, this.ClientCertificate);
    }

    /// <summary>Executes a raster information fetch by raster ID.</summary>
    /// <param name="rasterID">The ID of the raster to execute an information task on.</param>
    /// <param name="onCompleted">The action to perform on completion.</param>
    public void GetRasterInfo(int rasterID, Action<RasterInfo, Exception> onCompleted)
    {
      WebRequest webRequest = new WebRequest()
      {
        ProxyUrl = this.ProxyURL,
        Url = string.Format("{0}/{1}/info", (object) this.url, (object) rasterID)
      };
      webRequest.Parameters = new Dictionary<string, string>();
      webRequest.Parameters.Add("f", "json");
      if (!string.IsNullOrEmpty(this.Token))
        webRequest.Parameters.Add("token", this.Token);
      webRequest.Completed += ((s, e) =>
      {
        if (e.Error == null)
        {
          try
          {
            if (onCompleted == null)
              return;
            ESRI.ArcGIS.Client.Tasks.ServiceException serviceException = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(e.Result);
            if (serviceException != null)
            {
              onCompleted((RasterInfo) null, (Exception) serviceException);
            }
            else
            {
              // RasterInfo is read with DataContractJsonSerializer from the response's UTF-8
              // bytes, so only its data-contract members are filled.
              DataContractJsonSerializer contractJsonSerializer = new DataContractJsonSerializer(typeof (RasterInfo));
              RasterInfo rasterInfo = contractJsonSerializer.ReadObject((Stream) new MemoryStream(System.Text.Encoding.UTF8.GetBytes(e.Result))) as RasterInfo;
              onCompleted(rasterInfo, (Exception) null);
            }
          }
          catch (Exception ex)
          {
            if (onCompleted == null)
              return;
            onCompleted((RasterInfo) null, ex);
          }
        }
        else
        {
          if (onCompleted == null)
            return;
          onCompleted((RasterInfo) null, e.Error);
        }
      });
      webRequest.BeginRequest(this.Credentials, this.ClientCertificate);
    }

    /// <summary>
    /// Delegates to an ImageServiceMetadataTask configured with this layer's Url, credentials,
    /// proxy and token. The layer keeps no state for the call.
    /// </summary>
    public void GetColorMapAsync(Action<ColorMapResult, object> onCompleted, object userToken = null)
    {
      ImageServiceMetadataTask imageServiceMetadataTask = new ImageServiceMetadataTask(this.Url)
      {
        Credentials = this.Credentials,
        ClientCertificate = this.ClientCertificate,
        ProxyURL = this.ProxyURL,
        Token = this.Token
      };
      // On failure the callback gets a null result, and the exception goes into its object-typed
      // second argument.
      imageServiceMetadataTask.Failed += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted((ColorMapResult) null, (object) e.Error);
      });
      imageServiceMetadataTask.GetColorMapAsync(onCompleted, userToken);
    }

    /// <summary>
    /// Same pattern as GetColorMapAsync, but for histograms.
    /// </summary>
    public void GetHistogramsAsync(Action<HistogramsResult, object> onCompleted, object userToken = null)
    {
      ImageServiceMetadataTask imageServiceMetadataTask = new ImageServiceMetadataTask(this.Url)
      {
        Credentials = this.Credentials,
        ClientCertificate = this.ClientCertificate,
        ProxyURL = this.ProxyURL,
        Token = this.Token
      };
      imageServiceMetadataTask.Failed += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted((HistogramsResult) null, (object) e.Error);
      });
      imageServiceMetadataTask.GetHistogramsAsync(onCompleted, userToken);
    }

    public void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
    {
      // The flag is cleared at the start, so only RenderingRule or BandIds changes made after this
      // call count as out of date.
      this._hasLegendChanged = false;
      if (callback == null)
        return;
      // When mds is null or initialization failed, errorCallback gets InitializationFailure. That
      // value is null if Initialize has never run.
      if (this.mds == null || this.InitializationFailure != null)
      {
        if (errorCallback == null)
          return;
        errorCallback(this.InitializationFailure);
      }
      else if (!this.IsInitialized)
      {
        if (errorCallback == null)
          return;
        errorCallback((Exception) new System.Exception(ESRI.ArcGIS.Client.Properties.Resources.Layer_NotInitialized));
      }
      else
      {
        this._hasLegendChanged = false;
        // If RenderingRule or BandIds changed while the request was in flight, the reply is
        // discarded and QueryLegendInfos calls itself, clearing the flag and asking again. This
        // repeats until a reply arrives with no change in between.
        this.mds.QueryLegendInfos((Action<LayerLegendInfo>) (info =>
        {
          if (this._hasLegendChanged)
            this.QueryLegendInfos(callback, errorCallback);
          else
            callback(info);
        }), (Action<Exception>) (exc =>
        {
          // Errors follow the same restart rule, so an error from an out-of-date request is never
          // reported.
          if (this._hasLegendChanged)
            this.QueryLegendInfos(callback, errorCallback);
          else if (errorCallback == null)
            return;
          else
            errorCallback(exc);
        }), (ILegendSupport) this);
      }
    }

    /// <summary>Occurs when the REST legend symbology information has changed and requires that legends be refreshed.</summary>
    public event EventHandler<EventArgs> LegendChanged;

    /// <summary>
    /// Sets the out-of-date flag before raising LegendChanged. A handler that calls
    /// QueryLegendInfos therefore clears the flag and starts a fresh query.
    /// </summary>
    private void OnLegendChanged()
    {
      this._hasLegendChanged = true;
      // The event is copied into a local before the null check, so a handler removed between the
      // check and the call can't cause a null invocation.
      EventHandler<EventArgs> handler = this.LegendChanged;
      if (handler == null)
        return;
      handler((object) this, EventArgs.Empty);
    }

    /// <summary>Executes an add raster task by supplying parameters.</summary>
    /// <param name="addParameters">The parameters to execute the add raster task.</param>
    /// <param name="onCompleted">The action to perform on completion.</param>
    public void AddRasters(ImageServiceAddParameters addParameters, Action<ImageServiceEditResults, Exception> onCompleted)
    {
      // Thrown synchronously, before any task is created, when the service capabilities lack
      // "Edit".
      if (this.IsReadOnly)
        throw new NotSupportedException(ESRI.ArcGIS.Client.Properties.Resources.ImageServiceLayer_EditNotSupported);
      // Each call creates its own task, so separate edit calls share no task state.
      ImageServiceEditTask imageServiceEditTask = new ImageServiceEditTask(this.Url)
      {
        Credentials = this.Credentials,
        ClientCertificate = this.ClientCertificate,
        ProxyURL = this.ProxyURL,
        Token = this.Token
      };
      // Failure reports a null result with the error; completion reports the results with a null
      // error.
      imageServiceEditTask.Failed += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted((ImageServiceEditResults) null, e.Error);
      });
      imageServiceEditTask.AddRastersCompleted += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted(e.Results, (Exception) null);
      });
      imageServiceEditTask.AddRastersAsync(addParameters, (object) null);
    }

    /// <summary>Executes an update raster task by supplying parameters.</summary>
    /// <param name="updateParameters">The parameters to execute the update raster task.</param>
    /// <param name="onCompleted">The action to perform on completion.</param>
    public void UpdateRaster(ImageServiceUpdateParameters updateParameters, Action<ImageServiceEditResults, Exception> onCompleted)
    {
      // Same read-only check as AddRasters: thrown before any request is made.
      if (this.IsReadOnly)
        throw new NotSupportedException(ESRI.ArcGIS.Client.Properties.Resources.ImageServiceLayer_EditNotSupported);
      ImageServiceEditTask imageServiceEditTask = new ImageServiceEditTask(this.Url)
      {
        Credentials = this.Credentials,
        ClientCertificate = this.ClientCertificate,
        ProxyURL = this.ProxyURL,
        Token = this.Token
      };
      imageServiceEditTask.Failed += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted((ImageServiceEditResults) null, e.Error);
      });
      imageServiceEditTask.UpdateRasterCompleted += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted(e.Results, (Exception) null);
      });
      imageServiceEditTask.UpdateRasterAsync(updateParameters, (object) null);
    }

    /// <summary>Executes a delete rasters task a list of raster IDs.</summary>
    /// <param name="rasterIDs">The list of raster IDs to execute the  delete rasters task.</param>
    /// <param name="onCompleted">The action to perform on completion.</param>
    public void DeleteRasters(IEnumerable<int> rasterIDs, Action<ImageServiceEditResults, Exception> onCompleted)
    {
      // Same read-only check; the raster ids are passed to the task as given.
      if (this.IsReadOnly)
        throw new NotSupportedException(ESRI.ArcGIS.Client.Properties.Resources.ImageServiceLayer_EditNotSupported);
      ImageServiceEditTask imageServiceEditTask = new ImageServiceEditTask(this.Url)
      {
        Credentials = this.Credentials,
        ClientCertificate = this.ClientCertificate,
        ProxyURL = this.ProxyURL,
        Token = this.Token
      };
      imageServiceEditTask.Failed += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted((ImageServiceEditResults) null, e.Error);
      });
      imageServiceEditTask.DeleteRastersCompleted += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted(e.Results, (Exception) null);
      });
      imageServiceEditTask.DeleteRastersAsync(rasterIDs, (object) null);
    }

    /// <summary>
    /// Returns the collection of non-visible rasters that belong to a raster catalog layer
    /// </summary>
    /// <param name="query">The query to use for filtering and projecting the rasters.</param>
    /// <param name="onCompleted">The action to perform on completion.</param>
    public void GetRasterCatalogItems(Query query, Action<FeatureSet, Exception> onCompleted)
    {
      // Runs the caller's Query against the image service's own Url; the layer adds only
      // connection settings.
      QueryTask queryTask = new QueryTask(this.Url)
      {
        Credentials = this.Credentials,
        ClientCertificate = this.ClientCertificate,
        ProxyURL = this.ProxyURL,
        Token = this.Token
      };
      // A failure yields a null FeatureSet and the error; success yields the task's FeatureSet
      // with a null error.
      queryTask.Failed += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted((FeatureSet) null, e.Error);
      });
      queryTask.ExecuteCompleted += ((s, e) =>
      {
        if (onCompleted == null)
          return;
        onCompleted(e.FeatureSet, (Exception) null);
      });
      queryTask.ExecuteAsync(query, (object) null);
    }

    /// <summary>
    /// Completes the initialization of the current layer once the REST service has answered.
    /// </summary>
    private void CompleteInitialization()
    {
      // Shared final step of the success handler and the failure handler.
      base.Initialize();
    }

    /// <summary>Set of available imaging export file formats.</summary>
    public enum ImageServiceImageFormat
    {
      PNG24,
      /// <summary>
      /// JPG is the format the constructor chooses.
      /// </summary>
      JPG,
      PNG8,
      JPGPNG,
      PNG32,
      /// <summary>
      /// Default is an ordinary member, not the enum's zero value; PNG24 is zero.
      /// </summary>
      Default,
    }

    /// <summary>
    /// Enumeration of interpolation methods that are available when re-projecting an image while computing export image capability through REST.
    /// </summary>
    public enum ImageServiceInterpolation
    {
      /// <summary>
      /// NearestNeighbor is the zero value and also the constructor's choice.
      /// </summary>
      NearestNeighbor,
      BilinearInterpolation,
      CubicConvolution,
      Majority,
    }
  }
}
