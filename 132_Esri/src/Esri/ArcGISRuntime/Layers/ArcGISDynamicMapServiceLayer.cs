using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Layers
{
   /// <summary>
   /// A layer that displays dynamic map service layers
   /// </summary>
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
   public sealed class ArcGISDynamicMapServiceLayer : DynamicLayer, IQueryCopyright, ICopyright, ILegendSupport
   {
      private const double INCHES_PER_METER = 39.37d;
      private const double DECDEG_TO_METERS = 111319.491d;
     /// <summary>
      /// Creates an empty layer with no settings.  
      /// An alternative is to use the <see cref="ArcGISDynamicMapServiceLayer.ArcGISDynamicMapServiceLayer(System.Uri)"/> constructor with the ServiceUri.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public ArcGISDynamicMapServiceLayer()
      {
         LayerDefinitions = new ObservableCollection<LayerDefinition>();

         // This handler + client are used by once the layer is added to map view.
         // Once out of scope, they will be garbage collected.
         m_HttpMessageHandler = new ArcGISHttpClientHandler();
         // The handler is kept so later clients and the legend loader reuse the same handler
         // instead of creating their own.
         Client = new ArcGISHttpClient(m_HttpMessageHandler);
      }

      /// <summary>
      /// The Uri to the resource
      /// </summary>
      public string ServiceUri
      {
         get { return (string)GetValue(ServiceUriProperty); }
         set { SetValue(ServiceUriProperty, value); }
      }
      /// <summary>
      /// Defines the identifier of the ServiceUriProperty dependency property
      /// The identifier of the dependency property that defines the default value of the <see cref="ServiceUri"/>.
      /// </summary>
      public static readonly DependencyProperty ServiceUriProperty =
          DependencyProperty.Register("ServiceUri",
          typeof(string),
          typeof(ArcGISDynamicMapServiceLayer),
          new PropertyMetadata(null, OnServiceUriPropertyChanged));
      /// <summary>
      /// The dependency property value is mirrored into a field so request code reads it without
      /// going through GetValue.
      /// </summary>
      private static void OnServiceUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         (d as ArcGISDynamicMapServiceLayer).m_ServiceUri = e.NewValue as string;
      }

      /// <summary>
      /// Creates a dynamic map service layer
      /// </summary>
      /// <param name="serviceUri">The URI to the resource</param>
      public ArcGISDynamicMapServiceLayer(Uri serviceUri)
        : this()
      {
         if (serviceUri == null)
         {
            throw new ArgumentNullException("serviceUri");
         }
         ServiceUri = serviceUri.OriginalString;
      }

      /// <summary>
      /// Destructor; called by the garbage collector.
      /// </summary>
      // Fix for CodeAnalysis Warning.
      // A finalizer is required to do an extra clean, when an instance of this class is garbage collected
      [SuppressMessage("Microsoft.Maintainability", "CA1909")]
      ~ArcGISDynamicMapServiceLayer()
      {
         // clean up managed resources by setting the property to null.
         Client = null;
      }

      private string m_ServiceUri;
      private MapServiceInfo m_ServiceInfo;
      private ObservableCollection<int> m_VisibleLayers;
      private bool m_DisableClientCaching;
      private string m_Token;
      private HttpMessageHandler m_HttpMessageHandler;
      private ArcGISHttpClient m_httpClient;
      private ImageFormat m_ImageFormat;
      private string m_GeodatabaseVersion;
      private Task<LayerLegendInfo> m_LegendInfosAsyncCached;

      /// <summary>
      /// Gets the service information
      /// </summary>
      public MapServiceInfo ServiceInfo
      {
         get { return m_ServiceInfo; }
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
      /// Gets or sets the identifiers of the layers that are visible in the map image
      /// </summary>
      [TypeConverter(typeof(Controls.IntObservableCollectionConverter))]
      public ObservableCollection<int> VisibleLayers
      {
         get { return m_VisibleLayers; }
         set
         {
            if (m_VisibleLayers != value)
            {
               // Unhook old handler if defined
               if (m_VisibleLayers != null)
               {
                  m_VisibleLayers.CollectionChanged -= OnInvalidateHandler;
               }

               m_VisibleLayers = value;

               // Hook the new handler if defined
               if (m_VisibleLayers != null)
               {
                  m_VisibleLayers.CollectionChanged += OnInvalidateHandler;
               }

               // fire notification
               OnPropertyChanged("VisibleLayers");

               // Invalidate the layer
               Invalidate();
            }
         }
      }

      /// <summary>
      /// Gets or sets whether client side caching is disabled
      /// </summary>
      internal bool DisableClientCaching
      {
         get { return m_DisableClientCaching; }
         set
         {
            if (m_DisableClientCaching != value)
            {
               m_DisableClientCaching = value;
               OnPropertyChanged("DisableClientCaching");
            }
         }
      }

      // Users wishing to retrieve this information directly should use
      // the ServiceInfo property after the layer is initialized.
      protected override async Task<DynamicLayerInitializationInfo> OnInitializeDynamicLayerRequestedAsync()
      {
         var parameters = new Dictionary<string, string>();
         // A token is only skipped when it is null. The other requests also skip an empty token.
         if (m_Token != null)
            parameters["token"] = m_Token;
         parameters["f"] = "json";
         var response = await Client.GetOrPostAsync(m_ServiceUri, parameters);
         if (response.IsSuccessStatusCode)
         {
            DataContractJsonSerializer inSerializer = new DataContractJsonSerializer(typeof(MapServiceInfo));
            var stream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync();
            ServiceInfo = inSerializer.ReadObject(stream) as MapServiceInfo;

            _communityAttribution.Initialize(this).ContinueWith(t => OnPropertyChanged("CopyrightText"));

            // Fire the legend changed event now that the service information is available
            if (LegendChanged != null)
               LegendChanged(this, EventArgs.Empty);

            // ServiceInfo is dereferenced here without a null check. A body that does not
            // deserialize to MapServiceInfo fails at this point.
            var initSpatialReference = ServiceInfo.SpatialReference;

            var initializationInfo = new DynamicLayerInitializationInfo(initSpatialReference)
            {
               Extent = ServiceInfo.FullExtent,
               SupportsWrapAround = ServiceInfo.CurrentVersion >= 10, // ArcGIS Server 10 or higher supports WrapAround
               SupportsRotation = ServiceInfo.CurrentVersion >= 10.1, // ArcGIS Server 10.1 or higher supports Rotation
               SupportsTimeExtent = ServiceInfo.TimeInfo != null
            };
            return initializationInfo;
         }
         else
         {
            throw new HttpRequestException(response.ReasonPhrase);
         }
      }

      /// <summary>
      /// Obtains a set of all layer-level details from ArcGIS Server REST resource.
      /// </summary>
      /// <returns>Async task listing map server and individual layer information properties</returns>
      public async Task<AllLayersServiceInfo> GetAllDetailsAsync()
      {
         var parameters = new Dictionary<string, string>();
         parameters["f"] = "json";
         if (!string.IsNullOrEmpty(m_Token))
            parameters["token"] = m_Token;

         // Visibility filtering does not apply here. This returns details for every sublayer,
         // whether visible or hidden.
         var dynamicLayers = GetDynamicLayers(this, double.NaN, false, false);
         if (!string.IsNullOrEmpty(dynamicLayers))
            parameters["dynamicLayers"] = dynamicLayers;

         var response = await Client.GetOrPostAsync(m_ServiceUri + "/layers", parameters).ConfigureAwait(false);

         var settings = new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true };
         var serializer = new DataContractJsonSerializer(typeof(AllLayersServiceInfo), settings);
         var content = response.EnsureSuccessStatusCode().Content;
         var stream = await content.ReadAsStreamAsync();
         var layerInfo = serializer.ReadObject(stream) as AllLayersServiceInfo;
         return layerInfo;
      }

      /// <summary>
      /// Obtains a set of individual layer details from ArcGIS Server REST resource.
      /// </summary>
      /// <param name="layerID"></param>
      /// <returns>Async task listing individual layer details for the layer ID</returns>
      public async Task<FeatureServiceLayerInfo> GetDetailsAsync(int layerID)
      {
         var parameters = new Dictionary<string, string>();
         parameters["f"] = "json";
         if (!string.IsNullOrEmpty(m_Token))
            parameters["token"] = m_Token;

         var dynamicLayer = GetDynamicLayer(layerID);
         if (!string.IsNullOrEmpty(dynamicLayer))
            parameters["layer"] = dynamicLayer;

         // When the sublayer has a dynamic definition, the request goes to the service's
         // "dynamicLayer" resource with the JSON sent in the layer parameter. Otherwise it goes to
         // the numeric sublayer resource.
         var response = await Client.GetOrPostAsync(string.Format("{0}/{1}", m_ServiceUri, string.IsNullOrEmpty(dynamicLayer) ? layerID.ToString(CultureInfo.InvariantCulture) : "dynamicLayer"), parameters).ConfigureAwait(false);

         var settings = new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true };
         var serializer = new DataContractJsonSerializer(typeof(FeatureServiceLayerInfo), settings);
         var content = response.EnsureSuccessStatusCode().Content;
         var stream = await content.ReadAsStreamAsync();
         var layerInfo = serializer.ReadObject(stream) as FeatureServiceLayerInfo;
         return layerInfo;
      }

      protected internal override Task<ImageResult> GetImageAsync(ImageParameters properties, CancellationToken cancellationToken)
      {
        if (properties != null && ServiceInfo != null)
        {
          // 2048 is used for either dimension the service does not report. The request size is
          // clamped to these limits before the extent is adjusted.
          double maxWidth = ServiceInfo.MaxImageWidth ?? 2048;
          double maxHeight = ServiceInfo.MaxImageHeight ??  2048;
          MaxSizeConstraint(properties, maxWidth, maxHeight, true);
        }

        if (properties != null && properties.Extent != null && ServiceInfo != null)
        {
          double dateline = properties.Extent.SpatialReference == null
             ? double.NaN
             : properties.Extent.SpatialReference.GetDateline();
          // Only wrap-around requests have their extent normalized against the dateline. A missing
          // spatial reference passes NaN as the dateline.
          properties.Extent = properties.WrapAround
             ? properties.Extent.FixWrap(dateline)
             : properties.Extent;
        }

        // Without any VisibleLayers, the service will fail.
        if (VisibleLayers != null && VisibleLayers.Count == 0)
        {
          return Task.FromResult((ImageResult)null);
        }

        // Request the map image
        return Client.GetOrPostAsync(m_ServiceUri + "/export", GetImageExportParameters(properties), cancellationToken).ContinueWith(async t =>
        {
          var response = t.Result;
          var result = new ImageResult();
          result.ImageData = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);
          return result;
        }).Unwrap();
      }

      /// <summary>
      /// Gets a collection of the ImageExport parameters
      /// </summary>   
      private Dictionary<string, string> GetImageExportParameters(ImageParameters properties)
      {
        var parameters = new Dictionary<string, string>();
        var imageExtent = properties == null ? null : properties.Extent;
        SpatialReference sr = null;
        double resolution = double.NaN;
        if (imageExtent != null)
        {
          if (properties != null)
            resolution = imageExtent.Width / properties.Width;
          parameters["bbox"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
              imageExtent.XMin, imageExtent.YMin, imageExtent.XMax, imageExtent.YMax);

          sr = imageExtent.SpatialReference ?? DefaultSpatialReference;
          if (sr != null)
          {
            // A WKID of zero or less means the reference has no well-known ID, so its JSON form is
            // sent instead. The same value is used for both the image and the bbox spatial
            // reference.
            string wkt = sr.Wkid <= 0 ? sr.ToJson() : sr.Wkid.ToString(CultureInfo.InvariantCulture);
            parameters["imageSR"] = parameters["bboxSR"] = wkt;
          }
        }
        // This line dereferences properties without a null check. The null checks elsewhere in
        // this method do not protect it.
        parameters["size"] = string.Format(CultureInfo.InvariantCulture, "{0},{1}", properties.Width, properties.Height);
        if (properties != null)
        {
          parameters["dpi"] = properties.Dpi.ToString("F0", CultureInfo.InvariantCulture);
        }
        if (m_ImageFormat == ImageFormat.Default)
        {
          // PNG is currently the only image format that supports transparent backgrounds
          parameters["transparent"] = "true";
        }
        else
        {
          if (ServiceInfo.SupportedImageFormatTypes != null && ServiceInfo.SupportedImageFormatTypes.Count > 0)
          {
            // The result of this lookup is discarded. The chosen format is sent even if the
            // service does not list it.
            ServiceInfo.SupportedImageFormatTypes.FirstOrDefault(i => i == m_ImageFormat);
          }
          string format = m_ImageFormat.ToString().ToLower();
          parameters["format"] = format;
          // Any PNG variant gets a transparent background, just as the default format does.
          if (format.StartsWith("png"))
          {
            parameters["transparent"] = "true";
          }
        }
        if (!string.IsNullOrEmpty(m_GeodatabaseVersion))
        {
          parameters["gdbVersion"] = m_GeodatabaseVersion;
        }

        // The dynamicLayers path replaces the plain layers, layerDefs and layerTimeOptions
        // parameters. Those filters are folded into each dynamic layer's JSON by GetDynamicLayers
        // instead.
        bool createDynamicLayerImage = ServiceInfo.SupportsDynamicLayers && (this.DynamicLayerInfos != null || this.LayerDrawingOptions != null);
        if (createDynamicLayerImage)
        {
          // generate dynamicLayers query string (supported with ArcGis Server 10.01 and above)
          // read in scale...
          var scale = GetScale(sr, resolution, properties.Dpi);
          string dynamicLayersString = GetDynamicLayers(this, scale);
          if (!string.IsNullOrEmpty(dynamicLayersString))
            parameters["dynamicLayers"] = dynamicLayersString;
        }
        else
        {
          if (VisibleLayers != null && VisibleLayers.Count > 0)
            parameters["layers"] = "show:" + string.Join(",", VisibleLayers);

          if (LayerDefinitions != null && LayerDefinitions.Count > 0)
          {
            var sb = new StringBuilder();
            // From version 10 the service takes a JSON object keyed by layer ID. Earlier versions
            // take "id:definition;" pairs. For example, layer 2 with definition POP>10 becomes
            // 2:"POP>10";.
            if (ServiceInfo.CurrentVersion >= 10) // ArcGIS Server 10 uses a JSON string ({layerId: [array of layerDefs]})
            {
              using (var stringWriter = new StringWriter(sb))
              using (var json = new JsonWriter(stringWriter))
              {
                json.StartObject();
                foreach (var layerDef in LayerDefinitions)
                {
                  json.WriteProperty(layerDef.LayerID.ToString(CultureInfo.InvariantCulture), layerDef.Definition);
                }
                json.EndObject();
              }
            }
            else
            {
              foreach (var layerDef in LayerDefinitions)
              {
                sb.AppendFormat("{0}:{1};", layerDef.LayerID, JsonWriter.EncodeString(layerDef.Definition));
              }
            }
            parameters["layerDefs"] = sb.ToString();
          }
          if (LayerTimeOptions != null && LayerTimeOptions.Count > 0)
          {
            var sb = new StringBuilder();
            using (var stringWriter = new StringWriter(sb))
            using (var json = new JsonWriter(stringWriter))
            {
              json.StartObject();
              foreach (var timeOption in LayerTimeOptions)
              {
                // Each property holds the raw JSON of that layer's time options, not a quoted
                // string.
                json.StartProperty(timeOption.LayerID.ToString(CultureInfo.InvariantCulture));
                json.WriteJsonValue(timeOption.ToJson());
              }
              json.EndObject();
            }
            parameters["layerTimeOptions"] = sb.ToString();            
          }
        }

        if (properties.TimeExtent != null)
          parameters["time"] = properties.TimeExtent.ToJson();
        if (properties.Rotation != 0.0d)
          parameters["rotation"] = properties.Rotation.ToString(CultureInfo.InvariantCulture);
        if (m_Token != null)
          parameters["token"] = m_Token;
        // f=image asks the export endpoint for the image bytes themselves instead of a JSON
        // description.
        parameters["f"] = "image";
        return parameters;
      }

      private double GetScale(SpatialReference sr, double resolution, double dpi)
      {
         // Without a spatial reference, or with a unit that is neither angular nor linear, the
         // scale is NaN. GetDynamicLayers then skips its scale-range filter.
         if (sr == null || !(sr.Unit is AngularUnit || sr.Unit is LinearUnit))
         {
            return double.NaN;
         }
         // One decimal degree is taken as DECDEG_TO_METERS meters along the equator. Angular units
         // are first converted to degrees and then scaled by this figure.
         var metersPerUnit = DECDEG_TO_METERS;
         if (sr.Unit is AngularUnit)
         {
            // if unit is degree, then * radius of earth
            metersPerUnit = (sr.Unit as AngularUnit).ConvertTo(1.0d, AngularUnits.Degrees) * DECDEG_TO_METERS;
         }
         else if (sr.Unit is LinearUnit)
         {
            // convert the linear unit to meters
            metersPerUnit = (sr.Unit as LinearUnit).ConvertToMeters(1.0d);
         }

         // Scale is ground meters per pixel times inches per meter times dots per inch. For
         // example, 10 m per pixel at 96 dpi gives 10 * 39.37 * 96 = 37795.2.
         return resolution * metersPerUnit * INCHES_PER_METER * dpi;
      }

      internal static string GetDynamicLayers(ArcGISDynamicMapServiceLayer layer, double scale = double.NaN, bool encloseLayerDefinition = false, bool filterByVisibility = true)
      {
         var dynamicLayerInfos = layer.GetDynamicLayerInfos();
         if (dynamicLayerInfos == null || dynamicLayerInfos.Count == 0)
         {
            return null;
         }

         if (filterByVisibility)
         {
            // filter by layer visibily (return only visible layers based on VisibleLayerId, scale range visibility)
            dynamicLayerInfos = dynamicLayerInfos.Where(l => ((layer.VisibleLayers == null || layer.VisibleLayers.Count == 0) && l.DefaultVisibility) || (layer.VisibleLayers != null && layer.VisibleLayers.Contains(l.ID))).ToList();
            if (!double.IsNaN(scale))
            {
               // A MaxScale or MinScale of 0 means no limit on that side. A scale denominator is
               // kept only when it lies between MaxScale and MinScale. For example, MinScale 50000
               // and MaxScale 1000 keep scale 20000.
               dynamicLayerInfos = dynamicLayerInfos.Where(l => (l.MaxScale == 0 || l.MaxScale <= scale) && (l.MinScale == 0 || l.MinScale >= scale)).ToList();
            }
         }
         var drawingOptions = layer.LayerDrawingOptions;
         if (drawingOptions == null)
         {
            drawingOptions = new LayerDrawingOptionCollection();
         }

         // join the dynamic layer infos with their drawing options
         var layers = from l in dynamicLayerInfos
                      join drawOption in drawingOptions
                      on l.ID equals drawOption.LayerID into drawOptions
                      from a in drawOptions.DefaultIfEmpty()
                      select new DynamicLayerDefinition()
                      {
                         DynamicLayerInfo = l,
                         LayerDrawingOptions = a
                      };
         if (layer.LayerDefinitions != null && layer.LayerDefinitions.Count > 0)
         {
            // LayerDefinition is used for filter of Map service image query; it applies to ArcGIS server 10 or higher.
            layers = from d in layers
               join layerDef in layer.LayerDefinitions
                     on d.DynamicLayerInfo.ID equals layerDef.LayerID into layerDefs
                     from a in layerDefs.DefaultIfEmpty()
                     select new DynamicLayerDefinition()
                     {
                        DynamicLayerInfo = d.DynamicLayerInfo,
                        LayerDrawingOptions = d.LayerDrawingOptions,
                        LayerDefinition = a
                     };
         }
         if (layer.LayerTimeOptions != null && layer.LayerTimeOptions.Count > 0)
         {
            layers = from d in layers
               join timeOption in layer.LayerTimeOptions
                     on d.DynamicLayerInfo.ID equals timeOption.LayerID into timeOptions
                     from a in timeOptions.DefaultIfEmpty()
                     select new DynamicLayerDefinition()
                     {
                        DynamicLayerInfo = d.DynamicLayerInfo,
                        LayerDrawingOptions = d.LayerDrawingOptions,
                        LayerDefinition = d.LayerDefinition,
                        LayerTimeOptions = a
                     };
         }
         // Dynamic layers
         var sb = new StringBuilder();
         using (var stringWriter = new StringWriter(sb))
         using (var json = new JsonWriter(stringWriter))
         {
            json.WriteJsonArrayValue(layers.Select(d => d.ToJson(encloseLayerDefinition)));
         }
         return sb.ToString();
      }

      private string GetDynamicLayer(int id)
      {
         // returns the dynamic layer built from DynamicLayerInfo, LayerDrawingOptions, LayerDefinition, and LayerTimeOptions
         var dynamicLayerInfos = GetDynamicLayerInfos();
         if (dynamicLayerInfos == null || dynamicLayerInfos.Count == 0)
         {
            return null;
         }
         // Returns null for an ID the infos do not contain. GetDetailsAsync then falls back to the
         // plain sublayer request.
         var dynamicLayerInfo = dynamicLayerInfos.FirstOrDefault(d => d.ID == id);
         if (dynamicLayerInfo == null)
         {
            return null;
         }
         LayerDrawingOptions drawingOptions = null;
         if (this.LayerDrawingOptions != null && this.LayerDrawingOptions.Count > 0)
         {
            drawingOptions = this.LayerDrawingOptions.FirstOrDefault(d => d.LayerID == id);
         }
         LayerDefinition layerDefinition = null;
         if (LayerDefinitions != null && LayerDefinitions.Count > 0)
         {
            layerDefinition = LayerDefinitions.FirstOrDefault(d => d.LayerID == id);
         }
         LayerTimeOptions timeOptions = null;
         if (this.LayerTimeOptions != null && this.LayerTimeOptions.Count > 0)
         {
            timeOptions = this.LayerTimeOptions.FirstOrDefault(d => d.LayerID == id);
         }
         return dynamicLayerInfo.ToJson(layerDefinition, drawingOptions, timeOptions, false);
      }

      /// <summary>
      /// Gets LayerInfos for dynamich layers which is used by GetDynamicLayers above.  Returns whether service supports it internally regardless of
      /// whether user has set DynamicLayerInfos.
      /// </summary>
      /// <returns></returns>
      private IList<DynamicLayerInfo> GetDynamicLayerInfos()
      {
         // test for minimum threshold supporting dynamic layers (ArcGis Server 10.1+) from service info
         if (ServiceInfo == null || !ServiceInfo.SupportsDynamicLayers || (DynamicLayerInfos == null || DynamicLayerInfos.Count == 0) &&
             (LayerDrawingOptions == null || LayerDrawingOptions.Count == 0) && (LayerDefinitions == null || LayerDefinitions.Count == 0))
         {
            return null;
         }

         // use DynamicLayerInfos if present
         var dynamicLayerInfos = DynamicLayerInfos;
         // if no defined DynamicLayerInfos, create from LayerInfos
         if (dynamicLayerInfos == null || dynamicLayerInfos.Count == 0)
         {
            // Without explicit infos, every service sublayer is turned into a default dynamic
            // layer so that drawing options or definitions have something to attach to.
            dynamicLayerInfos = CreateDynamicLayerInfosFromLayerInfos();
         }
         return dynamicLayerInfos;
      }

      /// <summary>
      /// Creates a collection of DynamicLayerInfo from a services LayerInfos
      /// </summary>
      /// <returns></returns>
      public DynamicLayerInfoCollection CreateDynamicLayerInfosFromLayerInfos()
      {
         if (ServiceInfo == null || ServiceInfo.Layers == null || ServiceInfo.Layers.Count == 0)
         {
            return null;
         }
         var dynamicLayers = new DynamicLayerInfoCollection();
         foreach (var layer in ServiceInfo.Layers)
         {
            dynamicLayers.Add(new DynamicLayerInfo(layer));
         }
         return dynamicLayers;
      }

      /// <summary>
      /// Token used for accessing secured map resource
      /// </summary>
      public string Token
      {
         get { return (string)GetValue(TokenProperty); }
         set { SetValue(TokenProperty, value); }
      }
      /// <summary>
      /// Defines the identifier of the TokenProperty dependency property
      /// The identifier of the dependency property that defines the default value of the <see cref="Token"/>.
      /// </summary>
      public static readonly DependencyProperty TokenProperty =
          DependencyProperty.Register("Token",
          typeof(string),
          typeof(ArcGISDynamicMapServiceLayer),
          new PropertyMetadata(null, OnTokenPropertyChanged));
      private static void OnTokenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         (d as ArcGISDynamicMapServiceLayer).m_Token = e.NewValue as string;
      }

      /// <summary>
      /// IQueryCopyright members
      /// </summary>
      readonly CommunityAttribution _communityAttribution = new CommunityAttribution();

      string ICopyright.CopyrightText
      {
         get { return _communityAttribution.CopyrightText; }
      }

      string IQueryCopyright.QueryCopyright(Envelope extent, double scale, string providersSeparator)
      {
         return _communityAttribution.QueryCopyright(extent, scale, providersSeparator);
      }

      bool IQueryCopyright.CopyrightChangesWithExtent
      {
         get { return _communityAttribution.CopyrightChangesWithExtent; }
      }

      bool IQueryCopyright.CopyrightChangesWithScale
      {
         get { return _communityAttribution.CopyrightChangesWithScale; }
      }

      /// <summary>
      /// HTTP client used for the service requests
      /// </summary>
      private ArcGISHttpClient Client
      {
         get
         {
            // lazy initialization
            if (m_httpClient == null)
            {
               // The client is recreated on the existing handler after the finalizer has nulled
               // it, so the handler outlives the clients built on it.
               m_httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
            }

            return m_httpClient;
         }

         set
         {
            // Replacing the client disposes the old one. The finalizer sets this to null, which
            // disposes the client during finalization.
            if (m_httpClient != null)
            {
               m_httpClient.Dispose();
            }
            m_httpClient = value;
         }
      }

      /// <summary>
      /// The image format used in the export image.
      /// </summary>
      public ImageFormat ImageFormat
      {
         get { return (ImageFormat)GetValue(ImageFormatProperty); }
         set { SetValue(ImageFormatProperty, value); }
      }
      /// <summary>
      /// Defines the identifier of the ImageFormatProperty dependency property
      /// The identifier of the dependency property that defines the default value of the <see cref="ImageFormat"/>.
      /// </summary>
      public static readonly DependencyProperty ImageFormatProperty =
          DependencyProperty.Register("ImageFormat",
          typeof(ImageFormat),
          typeof(ArcGISDynamicMapServiceLayer),
          new PropertyMetadata(ImageFormat.Default, OnImageFormatPropertyChanged));
      private static void OnImageFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         var layer = d as ArcGISDynamicMapServiceLayer;
         layer.m_ImageFormat = (ImageFormat)e.NewValue;
         layer.Invalidate();
      }

      /// <summary>
      /// The collection of layers to hide in the Legend
      /// </summary>
      internal IList<int> HideLegendLayers;

      /// <summary>
      /// Gets or sets the LayerDefinitionList property. This property sets the 
      /// definitions used to filter map images for individual layers. 
      /// </summary>
      public ObservableCollection<LayerDefinition> LayerDefinitions
      {
         get { return m_LayerDefinitions; }
         set
         {
            if (m_LayerDefinitions != value)
            {
               // Unhook old handler if defined
               if (m_LayerDefinitions != null)
               {
                  m_LayerDefinitions.CollectionChanged -= OnInvalidateHandler;
               }

               m_LayerDefinitions = value;

               // Hook the new handler if defined
               if (m_LayerDefinitions != null)
               {
                  m_LayerDefinitions.CollectionChanged += OnInvalidateHandler;
               }

               // fire notification
               OnPropertyChanged("LayerDefinitions");

               // Invalidate the layer
               Invalidate();
            }
         }
      }

      /// <summary>
      /// Gets or sets the temporal filter applied to each individual layer.
      /// </summary>
      public LayerTimeOptionCollection LayerTimeOptions
      {
         get { return m_LayerTimeOption; }
         set
         {
            if (m_LayerTimeOption != value)
            {
               // Unhook old handler if defined
               if (m_LayerTimeOption != null)
               {
                  m_LayerTimeOption.CollectionChanged -= OnInvalidateHandler;
               }

               m_LayerTimeOption = value;

               // Hook the new handler if defined
               if (m_LayerTimeOption != null)
               {
                  m_LayerTimeOption.CollectionChanged += OnInvalidateHandler;
               }

               // fire notification
               OnPropertyChanged("LayerTimeOptions");

               // Invalidate the layer
               Invalidate();
            }
         }
      }

      private ObservableCollection<LayerDefinition> m_LayerDefinitions;
      private LayerTimeOptionCollection m_LayerTimeOption;

      /// <summary>
      /// Gets or sets the collection of layer options whichs will be used for rendering the dynamically defined layers
      /// </summary>
      public LayerDrawingOptionCollection LayerDrawingOptions
      {
         get { return m_LayerDrawingOptions; }
         set
         {
           if (m_LayerDrawingOptions != value)
           {
              // Unhook old handler if defined
              if (m_LayerDrawingOptions != null)
              {
                 m_LayerDrawingOptions.CollectionChanged -= OnInvalidateHandler;
                 m_LayerDrawingOptions.CollectionChanged -= OnLegendChanged;
              }

              m_LayerDrawingOptions = value;

              // Hook the new handler if defined
              if (m_LayerDrawingOptions != null)
              {
                 m_LayerDrawingOptions.CollectionChanged += OnInvalidateHandler;
                 m_LayerDrawingOptions.CollectionChanged += OnLegendChanged;
              }

              // fire notification
              OnPropertyChanged("LayerDrawingOptions");
              // This raises LegendChanged even when the new collection is null, because the drawn
              // symbology may differ.
              OnLegendChanged();

              // Invalidate the layer
              Invalidate();
           }
         }
      }
      private LayerDrawingOptionCollection m_LayerDrawingOptions;

      /// <summary>
      /// Gets or sets the collection of dynamic layer information for each layer in map service
      /// </summary>
      public DynamicLayerInfoCollection DynamicLayerInfos
      {
         get { return m_DynamicLayerInfos; }
         set
         {
            if (m_DynamicLayerInfos != value)
            {
               // Unhook old handler if defined
               if (m_DynamicLayerInfos != null)
               {
                  m_DynamicLayerInfos.CollectionChanged -= OnInvalidateHandler;
                  m_DynamicLayerInfos.CollectionChanged -= OnLegendChanged;
               }

               m_DynamicLayerInfos = value;

               // Hook the new handler if defined
               if (m_DynamicLayerInfos != null)
               {
                  m_DynamicLayerInfos.CollectionChanged += OnInvalidateHandler;
                  m_DynamicLayerInfos.CollectionChanged += OnLegendChanged;
               }

               // fire notification
               OnPropertyChanged("DynamicLayerInfos");
               OnLegendChanged();

               // Invalidate the layer
               Invalidate();
            }
         }
      }
      private DynamicLayerInfoCollection m_DynamicLayerInfos;

      /// <summary>
      /// Invalidates the layer when the layer changes 
      /// </summary>
      private void OnInvalidateHandler(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
      {
         Invalidate();
      }

      /// <summary>
      /// The geodatabase version used for the map images
      /// </summary>
      public string GeodatabaseVersion
      {
         get { return (string)GetValue(GeodatabaseVersionProperty); }
         set { SetValue(GeodatabaseVersionProperty, value); }
      }
      /// <summary>
      /// Defines the identifier of the GeodatabaseVersionProperty dependency property
      /// The identifier of the dependency property that defines the default value of the <see cref="GeodatabaseVersion"/>.
      /// </summary>
      public static readonly DependencyProperty GeodatabaseVersionProperty =
          DependencyProperty.Register("GeodatabaseVersion",
          typeof(string),
          typeof(ArcGISDynamicMapServiceLayer),
          new PropertyMetadata(null, OnGeodatabaseVersionPropertyChanged));
      private static void OnGeodatabaseVersionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         var layer = d as ArcGISDynamicMapServiceLayer;
         layer.m_GeodatabaseVersion = (string)e.NewValue;
         layer.Invalidate();
      }

      Task<LayerLegendInfo> ILegendSupport.GetLegendInfosAsync()
      {
         // The legend task is cached until drawing options or dynamic infos change. A faulted task
         // stays cached as well.
         if (m_LegendInfosAsyncCached != null)
            return m_LegendInfosAsyncCached;
         // Before initialization this returns null, not a task, so callers must check for null
         // before awaiting.
         if (ServiceInfo == null || Status != LayerStatus.Initialized)
            return null;
         m_LegendInfosAsyncCached = LegendLoader.LegendInfosAsync(this, m_HttpMessageHandler);
         return m_LegendInfosAsyncCached;
      }

      /// <summary>
      /// Event fired when the legend is changed.
      /// </summary>
      public event EventHandler<EventArgs> LegendChanged;

      private void OnLegendChanged()
      {
         // The cache is cleared before handlers run, so a handler that asks for the legend starts
         // a fresh load.
         m_LegendInfosAsyncCached = null; // invalidate the cached legend
         var handler = LegendChanged;
         if (handler != null)
            handler(this, EventArgs.Empty);
      }

      private void OnLegendChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
      {
         OnLegendChanged();
      }

      /// <summary>
      /// This pairs one dynamic layer info with its optional drawing, definition and time settings
      /// for serialization. Entries without an info serialize as null.
      /// </summary>
      private class DynamicLayerDefinition
      {
         #region Public Properties

         /// <summary>
         /// Gets or sets the DynamicLayerInfo
         /// </summary>
         public DynamicLayerInfo DynamicLayerInfo { get; set; }

         /// <summary>
         /// Gets or sets the LayerDrawingOptions
         /// </summary>
         public LayerDrawingOptions LayerDrawingOptions { get; set; }

         /// <summary>
         /// Gets or sets the LayerTimeOptions
         /// </summary>
         public LayerTimeOptions LayerTimeOptions { get; set; }

         /// <summary>
         /// Gets or sets the LayerDefinition
         /// </summary>
         public LayerDefinition LayerDefinition { get; set; }

         #endregion Public Properties

         #region Internal/Private/Protected Methods

         /// <summary>
         /// Serializes the definition to JSON if <see cref="DynamicLayerDefinition.DynamicLayerInfo"/> is configured.
         /// </summary>
         public string ToJson(bool encloseInLayerDefinition)
         {
            if (this.DynamicLayerInfo != null)
               return this.DynamicLayerInfo.ToJson(this.LayerDefinition, this.LayerDrawingOptions, this.LayerTimeOptions, encloseInLayerDefinition);

            return null;
         }

         #endregion Internal/Private/Protected Methods
      }
   }
}
