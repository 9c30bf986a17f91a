using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;


namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>Represents a GeoRSS layer, which is a graphics layer populated using a GeoRSS web service.</summary>
  public sealed class GeoRssLayer : GraphicsLayer
  {
    private readonly HttpMessageHandler m_HttpMessageHandler;

    #region Constructor

    /// <summary>Parameterless constructor.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public GeoRssLayer()
    {
      // One handler is reused for every load and asks for gzip or deflate responses, which are
      // decompressed before parsing.
      m_HttpMessageHandler = new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate };
    }
    /// <summary>Create an instance using a url to the service.</summary>
    /// <param name="serviceUri">A structured value containing the URL to the GeoRSS service (<c>http://server/arcgis/rest/services/Hosted/GeographicCities/FeatureServer</c>).</param>
    public GeoRssLayer(Uri serviceUri)
      : this()
    {
      if (serviceUri == null)
        throw new ArgumentNullException("serviceUri");
      // NOTE: use the property instead of the field in case binding is being used with the property
      ServiceUri = serviceUri.OriginalString;
    }

    #endregion Constructor

    #region Dependency Properties

    /// <summary>Identifies the <see cref="ServiceUri"/> dependency property.</summary>
    public static readonly DependencyProperty ServiceUriProperty =
        DependencyProperty.Register(
          "ServiceUri",
          typeof(string),
          typeof(GeoRssLayer),
          new PropertyMetadata(null, OnServiceUriPropertyChanged));

    #endregion Dependency Properties

    #region Public Properties

    /// <summary>
    /// Mirrors ServiceUri through the change callback, so loading reads a plain field instead of
    /// the dependency property, even after an await has resumed off the UI thread.
    /// </summary>
    private string m_ServiceUri;
    /// <summary>The URI to the GeoRSS service.</summary>
    public string ServiceUri
    {
      get { return (string)GetValue(ServiceUriProperty); }
      set { SetValue(ServiceUriProperty, value); }
    }

    #endregion Public Properties

    #region Event Handlers

    private static void OnServiceUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var georssLayer = d as GeoRssLayer;
      if (georssLayer == null)
        return;
      // The next LoadDataAsync() call will use this new value
      georssLayer.m_ServiceUri = e.NewValue as string;
    }

    #endregion Event Handlers

    #region Methods

    #region Layer initialization code

    /// <summary>Method that supplies <see cref="GraphicsLayerInitializationInfo"/> to the base class.</summary>
    /// <returns></returns>
    protected override async Task<GraphicsLayerInitializationInfo> OnInitializeGraphicsLayerRequestedAsync()
    {
      // Initialization waits for the first load, so a failed fetch fails initialization; the rest
      // may continue off the UI thread.
      await UpdateAsync().ConfigureAwait(false);
      return new GraphicsLayerInitializationInfo(Geometry.SpatialReferences.Wgs84) { TimeStartField = "PublishedDate" };
    }

    private async Task LoadDataAsync()
    {
      // A null, empty or whitespace address loads nothing and leaves the current GraphicsSource
      // unchanged.
      if (!string.IsNullOrWhiteSpace(m_ServiceUri))
      {
        var loader = new GeoRssLoader();
        // An address that is not a well-formed absolute URI throws here, and the returned task
        // faults for the caller.
        var result = await loader.LoadRssAsync(new Uri(m_ServiceUri), m_HttpMessageHandler);
        GraphicsSource = result.Graphics;
      }
    }
    /// <summary>Reloads the feed and updates the <see cref="GraphicsLayer.GraphicsSource"/>.</summary>
    public Task UpdateAsync()
    {
      return LoadDataAsync();
    }
    #endregion Layer initialization code

    #endregion Methods
  }
}
