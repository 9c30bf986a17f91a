using Esri.ArcGISRuntime.Geometry;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Displays arial and road layers of Bing Maps.
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Unnecessary to dispose token.")]
  public sealed class BingLayer : TiledMapServiceLayer, IQueryCopyright, ICopyright
  {
    /// <summary>
    /// Specifies the maps to display for the layer.
    /// </summary>
    public enum LayerType
    {
      /// <summary>Shows streets and roads.</summary>
      Road,
      /// <summary>Shows arial imagery without labels.</summary>
      Aerial,
      /// <summary>Shows arial imagery with labels.</summary>
      AerialWithLabels
    }

    // This is the coordinate value of the corner of the WebMercator tile system, on which the Bing WebMercator imagery is based.
    private const double corner = 20037508.3427892;
    private const string DefaultCopyright = "Copyright © 2014 Microsoft and its suppliers. All rights reserved.";
    private ImageryMetadata metadata;
    private Resource _resource;
    /// <summary>
    /// These fields mirror the dependency properties and are updated by the change callbacks, so
    /// tile address building reads fields rather than GetValue.
    /// </summary>
    private LayerType m_MapStyle;
    private string m_Key;
    private CultureInfo m_Culture;

    /// <summary>
    /// Initializes a new instance of the <see cref="BingLayer" /> class.
    /// </summary>
    /// <since version="10.1.1">Use the other <see cref="BingLayer" /> constructor that takes an input parameter</since>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public BingLayer()
    {
      // Copies the property defaults (en-US, Road) into the fields, because the change callbacks
      // do not fire for default values.
      this.m_Culture = this.Culture;
      this.m_MapStyle = this.MapStyle;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BingLayer" /> class.
    /// </summary>
    /// <param name="key">Bing key.</param>
    /// <exception cref="ArgumentNullException"></exception>
    /// <since version="10.1.1"/>
    public BingLayer(string key) : this()
    {
      // An empty key is rejected here with ArgumentNullException too. Assigning Key later through
      // the property is not checked.
      if (string.IsNullOrEmpty(key))
      {
        throw new ArgumentNullException("key");
      }
      this.Key = key;
    }

    /// <summary>
    /// Gets or sets the type of MapStyle to display for the Bing layer.
    /// </summary>
    /// <remarks>Valid types include <see cref="BingLayer.LayerType.Road" />,
    /// <see cref="BingLayer.LayerType.Aerial" />,
    /// and <see cref="BingLayer.LayerType.AerialWithLabels" /></remarks>
    /// <value>The type of the layer.</value>
    /// <exception cref="System.ArgumentException">Invalid or unsupported type.</exception>
    public LayerType MapStyle
    {
      get { return (LayerType)GetValue(MapStyleProperty); }
      set { SetValue(MapStyleProperty, value); }
    }

    /// <summary>
    /// Dependency Property for the <see cref="BingLayer.MapStyle"/> property.
    /// </summary>
    public static readonly DependencyProperty MapStyleProperty =
        DependencyProperty.Register("MapStyle", typeof(LayerType), typeof(BingLayer),
          new PropertyMetadata(LayerType.Road, OnMapStylePropertyChanged)
        );

    /// <summary>
    /// Called by the DependencyPropertyChanged event handler.
    /// </summary>
    /// <param name="d">The object that has had the DependencyProperty changed.</param>
    /// <param name="e">Parameters of the DependencyPropertyChangedEventArgs.</param>
    private static void OnMapStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var layer = d as BingLayer;
      layer.m_MapStyle = (LayerType)e.NewValue;
    }

    /// <summary>
    /// Gets or sets the private key of Bing.
    /// </summary>
    /// <value>Bing key.</value>
    public string Key
    {
      get { return (string)GetValue(KeyProperty); }
      set { SetValue(KeyProperty, value); }
    }

    /// <summary>
    /// Dependency Property for the <see cref="BingLayer.Key"/> property.
    /// </summary>
    public static readonly DependencyProperty KeyProperty =
        DependencyProperty.Register("Key", typeof(string), typeof(BingLayer),
          new PropertyMetadata(null, OnKeyPropertyChanged)
        );

    /// <summary>
    /// Called by the DependencyPropertyChanged event handler.
    /// </summary>
    /// <param name="d">The object that has had the DependencyProperty changed.</param>
    /// <param name="e">Parameters of the DependencyPropertyChangedEventArgs.</param>
    private static void OnKeyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var layer = d as BingLayer;
      layer.m_Key = e.NewValue as string;

    }

    /// <summary>
    /// Gets or sets a value indicating the language of map service.
    /// </summary>  
    /// <value>Current UI culture.</value>
    /// <exception cref="System.ArgumentNullException">argument is null</exception>
    /// <since version="10.1.1">Added Culture property to BingLayer.
    /// For more information see <a target="_blank" href="http://msdn.microsoft.com/en-us/library/system.globalization.cultureinfo.aspx#Culture_names_and_identifiers">Culture names and identifiers</a>.</since>
    public CultureInfo Culture
    {
      get { return (CultureInfo)GetValue(CultureProperty); }
      set { SetValue(CultureProperty, value); }
    }

    /// <summary>
    /// Dependency Property for the <see cref="BingLayer.Culture"/> property.
    /// </summary>
    public static readonly DependencyProperty CultureProperty =
        DependencyProperty.Register("Culture", typeof(CultureInfo), typeof(BingLayer),
          new PropertyMetadata(new CultureInfo("en-US"), OnCulturePropertyChanged)
        );

    /// <summary>
    /// Called by the DependencyPropertyChanged event handler.
    /// </summary>
    /// <param name="d">The object that has had the DependencyProperty changed.</param>
    /// <param name="e">Parameters of the DependencyPropertyChangedEventArgs.</param>
    private static void OnCulturePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var layer = d as BingLayer;
      // Setting Culture to null stores null, and GetTileUriAsync then throws when it calls
      // m_Culture.ToString().
      layer.m_Culture = e.NewValue as CultureInfo;

    }

    string ICopyright.CopyrightText
    {
      get { return DefaultCopyright; }
    }

    string IQueryCopyright.QueryCopyright(Envelope extent, double scale, string providersSeparator)
    {
      // _resource is set only after initialization succeeds, so before that the fixed text is
      // returned.
      if ((null == extent) || (null == _resource) || (double.IsNaN(scale)))
      {
        return DefaultCopyright;
      }

      var center = extent.GetCenter();
      if (null != center.SpatialReference)
      {
        // Normalize the extent if needed.
        center = GeometryEngine.NormalizeCentralMeridian(center) as MapPoint;
      }

      // The coverage boxes are compared in WGS84 degrees, so the centre must be projected. A
      // failed projection falls back to the fixed text.
      center = GeometryEngine.Project(center, SpatialReferences.Wgs84) as MapPoint;
      if (null == center)
      {
        return DefaultCopyright;
      }
      // The layer's lod index counts from zero at the service's ZoomMin, so adding ZoomMin gives
      // the service zoom level. For example, index 0 with ZoomMin 1 is service level 1.
      int level = this.getLevelByNearestScale(scale) + _resource.ZoomMin;

      // Providers are taken in reverse order of the metadata list, and their attributions are
      // joined in that order.
      var copyrights = _resource.ImageryProviders
        .Reverse()
        .Where((imageryProvider) => imageryProvider.CoverageAreas != null && imageryProvider.CoverageAreas.Any(area => IsCovering(center, level, area)))
        .Select(imageryProvider => imageryProvider.Attribution);
      string result = string.Join(providersSeparator, copyrights.ToArray());

      return (result.Length != 0) ? result : DefaultCopyright;
    }

    bool IQueryCopyright.CopyrightChangesWithExtent
    {
      get { return true; }
    }

    bool IQueryCopyright.CopyrightChangesWithScale
    {
      get { return true; }
    }

    private static bool IsCovering(MapPoint center, int level, CoverageArea coverageArea)
    {
      // The box is read as [south, west, north, east]: Y is latitude from indices 0 and 2, and X
      // is longitude from indices 1 and 3. Bounds are inclusive.
      double minx = coverageArea.Bbox[1];
      double maxx = coverageArea.Bbox[3];

      double miny = coverageArea.Bbox[0];
      double maxy = coverageArea.Bbox[2];

      return ((level >= coverageArea.ZoomMin) && (level <= coverageArea.ZoomMax) 
        && (center.X >= minx && center.X <= maxx) && (center.Y >= miny && center.Y <= maxy));
    }

    /// <summary>
    /// Picks the first lod whose scale is at or below the given scale, and steps back one level
    /// when the given scale exceeds 1.5 times that lod's scale. Anything coarser than lod 1 maps to
    /// 0, and anything finer than all lods maps to the last.
    /// </summary>
    internal int getLevelByNearestScale(double scale)
    {
      for (int i = 1; i < TileInfo.Lods.Count; i++)
      {
        if (scale >= TileInfo.Lods[i].Scale)
        {
          if (scale > 1.5 * TileInfo.Lods[i].Scale)
          {
            i--;
          }
          return i;
        }
      }

      return TileInfo.Lods.Count - 1;
    }

    protected override async Task<TiledLayerInitializationInfo> OnInitializeTiledLayerRequestedAsync()
    {
      double resolution;
      double scale;
      Envelope extent;
      Resource resource;

      HttpClient client = new HttpClient();
      // m_MapStyle's enum name goes into the path as the imagery set name. A missing key is sent
      // as an empty value and the request is still made.
      var response = await client.GetAsync(string.Format("https://dev.virtualearth.net/REST/v1/Imagery/Metadata/{0}?include=ImageryProviders&uriScheme=https&o=json&key={1}", this.m_MapStyle, Uri.EscapeDataString(this.m_Key ?? string.Empty)));
      if (response.IsSuccessStatusCode)
      {
        DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(ImageryMetadata));
        metadata = dataContractJsonSerializer.ReadObject(await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync()) as ImageryMetadata;

        // Only the first resource of the first resource set is used, and this method and
        // GetTileUriAsync both index it without checks.
        resource = metadata.ResourceSets[0].Resources[0];
        extent = new Envelope(-corner, -corner, corner, corner, SpatialReferences.WebMercator);
        // Assigns the coarsest lod, at index 0. For example, with a world width of 40075016.69,
        // ZoomMin 1 and 256-pixel tiles this is about 78271.5 m per pixel, half of the single-tile
        // world resolution. Dividing by ZoomMin matches that halving only when ZoomMin is 1.
        resolution = (extent.Width / resource.ZoomMin / resource.ImageWidth) * 0.5;
        // 3779.52 is the number of 96-dpi pixels per metre (96 / 0.0254), so this turns metres per
        // pixel into a scale denominator.
        scale = 3779.52 * resolution;
        Lod[] lods = new Lod[resource.ZoomMax - resource.ZoomMin + 1];
        // The loop runs ZoomMax-ZoomMin+1 times and fills lods from index 0 upward, halving each
        // step. Only the count comes from i, so index 0 is the coarsest.
        for (int i = resource.ZoomMax; i >= resource.ZoomMin; i--)
        {
          lods[resource.ZoomMax - i] = new Lod(resolution, scale);
          resolution *= .5;
          scale *= .5;
        }

        this._resource = resource;
        // The tile origin is the top-left corner (-corner, corner), so rows grow southward, as the
        // quadkey expects.
        return new TiledLayerInitializationInfo(resource.ImageWidth, resource.ImageHeight, -corner, corner, extent, 96, lods);
      }
      else
      {
        throw new HttpRequestException(response.ReasonPhrase);
      }
    }

    protected override Task<Uri> GetTileUriAsync(int level, int row, int column, CancellationToken token)
    {
      // metadata is set before any check of the parsed content, so it can be non-null even when
      // _resource was never assigned.
      if (metadata == null)
      {
        throw new InvalidOperationException("Layer failed to or is not initialized");
      }
      StringBuilder quadKey = new StringBuilder();
      int mask;
      // The quadkey has level+1 digits, most significant bit first, and each digit is column bit
      // plus twice row bit (0-3). For example, level 1, row 1 and column 2 give the digits "2"
      // then "1", making "21". The digit count follows the lod index, not the service zoom.
      for (int i = level; i >= 0; i--)
      {
        // To do a bitwise comparison, we use the AND (&) operator. 
        // The bitwise AND compares each pair of bits, and returns 1 only if both bits are 1.
        mask = 1 << i;
        quadKey.Append((((column & mask) >> i) + //This gives a value of 0 or 1. It will become 1 if both bits are 1, that is, the tile column digit is odd.
          ((((row & mask) != 0) ? 2 : 0))));
      }

      string[] allSudomains = metadata.ResourceSets[0].Resources[0].ImageUrlSubdomains;
      // Spreads requests over the subdomains in turn, based on the tile position. A negative sum
      // or an empty list would throw.
      string subdomain = allSudomains[(level + column + row) % allSudomains.Length];
      string imageUrl = metadata.ResourceSets[0].Resources[0].ImageUrl;
      imageUrl = imageUrl.Replace("{culture}", m_Culture.ToString());
      // The key is put into the URL unescaped, unlike the metadata request.
      imageUrl = imageUrl.Replace("{token}", m_Key);
      imageUrl = imageUrl.Replace("{quadkey}", quadKey.ToString());
      imageUrl = imageUrl.Replace("{subdomain}", subdomain);

      return Task.FromResult(new Uri(imageUrl));
    }

    internal override bool IsNoDataTile(HttpResponseMessage response)
    {
      // Only the first header value is checked, and it must equal "no-tile" exactly
      // (case-sensitive).
      if (response.Headers.Contains("X-VE-Tile-Info") && response.Headers.GetValues("X-VE-Tile-Info").FirstOrDefault() == "no-tile")
      {
        // The tile server will send a response with this header if 
        // the tile does not exist so we know that this tile is invalid.
        return true;
      }

      return base.IsNoDataTile(response);
    }

    #region ImageryMetadata

    [DataContract]
    class ImageryMetadata
    {
      [DataMember(Name = "authenticationResultCode")]
      public string AuthenticationResultCode { get; set; }

      [DataMember(Name = "statusCode")]
      public int StatusCode { get; set; }

      [DataMember(Name = "statusDescription")]
      public string StatusDescription { get; set; }

      [DataMember(Name = "resourceSets")]
      public ResourceSet[] ResourceSets { get; set; }

      [DataMember(Name = "copyright")]
      public string Copyright { get; set; }

      [DataMember(Name = "brandLogoUri")]
      public Uri BrandLogoUri { get; set; }
    }

    [DataContract]
    class ResourceSet
    {
      [DataMember(Name = "estimatedTotal")]
      public int EstimatedTotal { get; set; }

      [DataMember(Name = "resources")]
      public Resource[] Resources { get; set; }
    }

    /// <summary>
    /// These types share the namespace and the data contract name; DataContractJsonSerializer
    /// matches JSON by the member names, so the contract name is not used for matching.
    /// </summary>
    [DataContract(Namespace = "http://schemas.microsoft.com/search/local/ws/rest/v1", Name = "ImageryMetadata")]
    class Resource
    {
      [DataMember(Name = "imageHeight")]
      public int ImageHeight { get; set; }

      [DataMember(Name = "imageWidth")]
      public int ImageWidth { get; set; }

      [DataMember(Name = "imageUrl")]
      public string ImageUrl { get; set; }

      [DataMember(Name = "imageUrlSubdomains")]
      public string[] ImageUrlSubdomains { get; set; }

      [DataMember(Name = "zoomMin")]
      public int ZoomMin { get; set; }

      [DataMember(Name = "zoomMax")]
      public int ZoomMax { get; set; }

      [DataMember(Name = "imageryProviders")]
      public ImageryProvider[] ImageryProviders { get; set; }
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/search/local/ws/rest/v1", Name = "ImageryMetadata")]
    class ImageryProvider
    {
      [DataMember(Name = "attribution")]
      public string Attribution { get; set; }

      [DataMember(Name = "coverageAreas")]
      public CoverageArea[] CoverageAreas { get; set; }
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/search/local/ws/rest/v1", Name = "ImageryMetadata")]
    class CoverageArea
    {
      [DataMember(Name = "bbox")]
      public double[] Bbox { get; set; }

      [DataMember(Name = "zoomMax")]
      public int ZoomMax { get; set; }

      [DataMember(Name = "zoomMin")]
      public int ZoomMin { get; set; }
    }
    #endregion
  }
}
