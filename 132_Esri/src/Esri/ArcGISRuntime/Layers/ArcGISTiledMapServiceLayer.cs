using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using Esri.ArcGISRuntime.Security;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Layer that visualizes an image map service by requesting tiles for a specified extent.
  /// </summary>
  /// <example>
  /// The following example illustrates how to instantiate the layer and specify a URL:
  /// <code>
  /// <Grid>
  ///     <Esri_ESRI:MapView x:Name="myMapView" Margin="0,0,0,37.099">
  ///         <Esri_ESRI:Map >
  ///             <!-- Note: If the map has its own spatial reference,
  ///             the layers added to the map are reprojected as necessary. -->
  ///             <Esri_ESRI:ArcGISTiledMapServiceLayer 
  ///                 ServiceUri="http://server/ArcGIS/rest/services/service/MapServer"/>
  ///         </Esri_ESRI:Map>
  ///     </Esri:MapView>
  /// </Grid>
  /// </code>
  /// </example>
  public sealed class ArcGISTiledMapServiceLayer : TiledLayer, IQueryCopyright, ILegendSupport
  {
    HttpMessageHandler m_HttpMessageHandler;
    string m_ServiceUri;
    string m_Token;
    MapServiceInfo m_ServiceInfo;
    private SemaphoreSlim m_GetNoDataTagSemaphore = new SemaphoreSlim(1,1);
    string m_NoDataTileETag;
    ArcGISHttpClient m_httpClient;
    private readonly CommunityAttribution _communityAttribution = new CommunityAttribution();

    /// <summary>
    /// Creates an instance of <see cref="ArcGISTiledMapServiceLayer"/> with no URL specified.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ArcGISTiledMapServiceLayer()
    {
      m_HttpMessageHandler = new ArcGISHttpClientHandler();
      Client = new ArcGISHttpClient(m_HttpMessageHandler);
    }

    /// <summary>
    /// Creates an instance of <see cref="ArcGISTiledMapServiceLayer"/> with the specified URL.
    /// </summary>
    /// <param name="serviceUri">A <see cref="System.Uri"/> object containing the URL for the service.</param>
    /// <exception cref="System.ArgumentNullException">Thrown when the input parameter <paramref name="serviceUri"/> is null.</exception>
    public ArcGISTiledMapServiceLayer(Uri serviceUri)
            : this()
    {
      if (serviceUri == null)
      {
        throw new ArgumentNullException("serviceUri");
      }

      // OriginalString keeps the URL exactly as given, without the normalisation that Uri.ToString
      // applies.
      ServiceUri = serviceUri.OriginalString;
    }

    /// <summary>
    /// Cleanup resources.
    /// </summary>
    ~ArcGISTiledMapServiceLayer()
    {
      // Release the underlying http client.
      Client = null;
    }

    /// <summary>
    /// Initializes the TiledLayer by getting the tile info from the REST endpoint.
    /// </summary>
    /// <remarks>See <see cref="Layer.Initialize"/> for more details.</remarks>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception is captured in a Task object to raise on thread that is observing the Task")]
    protected override async Task<TiledLayerInitializationInfo> OnInitializeTiledLayerRequestedAsync()
    {      
      // Build the query string.
      var parameters = new Dictionary<string, string>();

      // The token parameter is sent only when one is set.
      if (Token != null)
      {
        parameters["token"] = Token;
      }

      parameters["f"] = "json";
      Action<Task> pluginLoadTask = null;
      
      // Get the response
      HttpResponseMessage response = await Client.GetOrPostAsync(ServiceUri, parameters);
      if (response.IsSuccessStatusCode)
      {
        // Deserialize the response into an info object
        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(MapServiceInfo));
        // IsSuccessStatusCode is already true here, so EnsureSuccessStatusCode cannot throw at
        // this point.
        Stream serviceInfoStream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync().ConfigureAwait(continueOnCapturedContext: false);
        // A body that is not a MapServiceInfo gives null, and the TileInfo check below then fails.
        ServiceInfo = serializer.ReadObject(serviceInfoStream) as MapServiceInfo;

        // Get the TiledLayerInitializationInfo from the service info.
        if (ServiceInfo.TileInfo == null)
        {
          // A service without tile info cannot be shown as tiles, so initialization fails.
          throw new ArgumentException("Service does not contain a valid tilingscheme");
        }

        var tileInfo = ServiceInfo.TileInfo;

        var lod = tileInfo.Lods.FirstOrDefault();
        // At least one level of detail is needed; an empty Lods list fails the same way as missing
        // tile info.
        if (lod == null)
        {
          throw new ArgumentException("Service does not contain a valid tilingscheme");
        }

        // Plugin initialization
        _communityAttribution.Initialize(this).ContinueWith(pluginLoadTask ?? (pluginLoadTask = t => OnPropertyChanged("CopyrightText")));

        // No Data Tile
        DetectNoDataTile();

        // LegendPropertyChanged
        if (LegendChanged != null)
        {
            LegendChanged(this, EventArgs.Empty);
        }
        // Get creds for image servers
        if (ServiceInfo.TileServers != null && ServiceInfo.TileServers.Any() && IdentityManager.Current.FindCredential(m_ServiceUri) != null)
        {
          try
          {
            foreach (string serverUrl in ServiceInfo.TileServers)
            {
              if (IdentityManager.Current.FindServerInfo(serverUrl) == null)
              {
                  await IdentityManager.Current.GetCredentialAsync(new CredentialRequestInfo { ServiceUri = serverUrl }, false);
              }
            }
          }
          catch
          {
          }
        }

        // Origin, DPI and the levels of detail come from the service, so the tiling grid matches
        // the server's tiles exactly.
        return new TiledLayerInitializationInfo(tileInfo.Cols, tileInfo.Rows, tileInfo.Origin.X, tileInfo.Origin.Y, ServiceInfo.FullExtent, ServiceInfo.TileInfo.Dpi, tileInfo.Lods.Select(l => new Lod(l.Resolution, l.Scale)).ToArray());
      }
      else
      {
        // A failure status ends initialization with the server's reason phrase.
        throw new HttpRequestException(response.ReasonPhrase);
      }
    }

    /// <summary>
    /// Returns a collection of all the layers off this rest endpoint.
    /// </summary>
    public async Task<AllLayersServiceInfo> GetAllDetailsAsync()
    {
      HttpResponseMessage response = await Client.GetAsync(ServiceUri + @"/layers?f=json");
      DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(AllLayersServiceInfo));
      return serializer.ReadObject(await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync()) as AllLayersServiceInfo;
    }

    /// <summary>
    /// Gets the details for a specified layer.
    /// </summary>
    /// <param name="layerId">The layer ID of the layer to get details on</param>
    /// <returns>Object containing the details</returns>
    public async Task<FeatureServiceLayerInfo> GetDetailsAsync(int layerId)
    {
      HttpResponseMessage response = await Client.GetAsync(string.Format("{0}/{1}?f=json", ServiceUri, layerId));
      DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(FeatureServiceLayerInfo));
      return serializer.ReadObject(await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync()) as FeatureServiceLayerInfo;
    }

    /// <summary>
    /// Gets the tile at the specified level, row and column from the server.
    /// </summary>
    /// <param name="level">Level of detail of the tile.</param>
    /// <param name="row">Row number that uniquely identifies the tile within the tiling scheme.</param>
    /// <param name="column">Column number that uniquely identifies the tile within the tiling scheme.</param>
    /// <param name="cancellationToken">Instance of a CancellationToken for handling the cancellation of the request.</param>
    /// <returns>
    /// An object containing the level, row, and column and associated array of bytes representing the retrieved tile; otherwise <c>NULL</c> if the fetch operation is cancelled.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "We want to return null when the user cancels this task")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "We want to return null when the user cancels this task")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "We want to return null when the user cancels this task")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "We want to return null when the user cancels this task")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "We want to return null when the user cancels this task")]
    protected internal override Task<ImageTileData> GetTileDataAsync(
        int level, int row, int column, CancellationToken cancellationToken)
    {
      var tileUrl = GetTileUrl(row, column, level);

      // Request the tile data from the ArcGIS Server REST API.
      return Client.GetAsync(tileUrl, cancellationToken).ContinueWith(
          async t =>
          {
            // Result rethrows a failed or cancelled request as an AggregateException, which then
            // faults the unwrapped task.
            var response = t.Result;
            var imageData = new TiledLayer.ImageTileData
            {
              Column = column,
              Level = level,
              Row = row,
            };
            // A no-data tile keeps ImageData null and its body is never read. A status failure is
            // only raised when the body is read.
            if (!IsNoDataTile(response))
            {
              imageData.ImageData = await t.Result.EnsureSuccessStatusCode()
                  .Content.ReadAsByteArrayAsync().ConfigureAwait(continueOnCapturedContext: false);
            }
            return imageData;
          }).Unwrap();
    }

    internal Uri GetTileUrl(int row, int col, int level)
    {
      var numServers = ServiceInfo.TileServers == null ? 0 : ServiceInfo.TileServers.Count;
      // The field copy is read instead of ServiceUri, because GetValue on a dependency property is
      // bound to the dispatcher thread and tile URLs are built in continuations.
      var serverUrl = m_ServiceUri;

      switch (numServers)
      {
        case 0:
          serverUrl = m_ServiceUri;
          break;
        default:
          // Picks a tile server by the sum of level, column and row, so neighbouring tiles go to
          // different servers. For example, level 2, column 3, row 1 with three servers gives 6 %
          // 3 = 0, the first server.
          var idx = (level + col + row) % numServers;
          serverUrl = ServiceInfo.TileServers[idx];
          break;
      }
      
      var sb = new StringBuilder();
      sb.AppendFormat("{0}/tile/{1}/{2}/{3}", serverUrl, level, row, col);

      // m_Token is mirrored by OnTokenPropertyChanged for the same thread reason. Empty or
      // whitespace tokens are left out of the URL.
      if (!string.IsNullOrWhiteSpace(m_Token))
      {
        // The token is escaped so characters such as + or & cannot break the query string.
        sb.AppendFormat("?token={0}&", Uri.EscapeDataString(m_Token));
      }

      return new Uri(sb.ToString(), UriKind.Absolute);
    }

    /// <summary>
    /// Identifies the <see cref="ArcGISTiledMapServiceLayer.ServiceUri"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ServiceUriProperty =
        DependencyProperty.Register(
        "ServiceUri",
        typeof(string),
        typeof(ArcGISTiledMapServiceLayer),
        new PropertyMetadata(null, OnServiceUriPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="ArcGISTiledMapServiceLayer.Token"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty TokenProperty =
        DependencyProperty.Register(
        "Token",
        typeof(string),
        typeof(ArcGISTiledMapServiceLayer),
        new PropertyMetadata(null, OnTokenPropertyChanged));

    /// <summary>
    /// The URL of the REST resource.
    /// </summary>
    public string ServiceUri
    {
      get { return (string)GetValue(ServiceUriProperty); }
      set { SetValue(ServiceUriProperty, value); }
    }

    /// <summary>
    /// ServiceUriProperty property changed handler.
    /// </summary>
    /// <param name="d">TiledMapServiceLayer that changed its ServiceUri.</param>
    /// <param name="e">Event arguments.</param>
    private static void OnServiceUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var layer = (ArcGISTiledMapServiceLayer)d;

      // Check to see if the ServiceUri is being changed and the layer is initializing or has been initialized. 
      if (layer.Status == LayerStatus.Initialized || layer.Status == LayerStatus.Initializing)
      {
        // If the ServiceUri is the same as the current one do nothing, otherwise throw an exception. 
        if (layer.m_ServiceUri != (string)e.NewValue)
        {
          // Revert the service uri back to the old value
          layer.ServiceUri = e.OldValue as string;

          // Raise exception
          throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Layer_CannotChangeProperty0AfterInitialization"), "ServiceUri"));
        }
      }

      // Update current value of this property
      layer.m_ServiceUri = e.NewValue as string;
    }

    /// <summary>
    /// Gets or sets the token to access a secure service.
    /// </summary>
    /// <remarks>
    /// To enable authentication in your application, see <see cref="IdentityManager"/>.
    /// </remarks>
    public string Token
    {
      get { return (string)GetValue(TokenProperty); }
      set { SetValue(TokenProperty, value); }
    }

    /// <summary>
    /// TokenProperty property changed handler.
    /// </summary>
    /// <param name="d">TiledMapServiceLayer that changed its Token.</param>
    /// <param name="e">Event arguments.</param>
    private static void OnTokenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var layer = d as ArcGISTiledMapServiceLayer;
      // A null or non-string value clears the token.
      layer.m_Token = e.NewValue as string;
    }

    /// <summary>
    /// Gets of sets the service info for the REST endpoint
    /// </summary>
    public MapServiceInfo ServiceInfo
    {
       get
      {
        return m_ServiceInfo;
      }
      private set
      {
        // The change notification is raised only when a different instance is assigned.
        if (m_ServiceInfo != value)
        {
          m_ServiceInfo = value;
          OnPropertyChanged("ServiceInfo");
        }
      }
    }

    #region Blank tile detection

    // Detection of tiles that do not have data.
    // Tiles that do not have data are served by ArcGIS Server with an "http status 200 OK" response, which seems like a valid tiles response.
    // A HEAD request is sent for a tile at a level that holds no data, and the ETag returned for it is kept.
    // Tiles whose ETag matches that value are treated as tiles without data.

    /// <summary>
    /// Concurrently calls the mapserver with no data tile coords to get etag. etag is stored in this layer.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception should not be thrown on GetTileDataAsync call. Will perform detection on next call of GetTileDataAsync")]
    [SuppressMessage("Microsoft.Design", "CA2007:DoNotDirectlyAwaitATask", Justification = "The task is awaited on the current context so this is okay.")]
    private async void DetectNoDataTile()
    {
      // The semaphore lets only one detection run at a time. A caller that waited finds the ETag
      // already set and sends no second HEAD request.
      await m_GetNoDataTagSemaphore.WaitAsync();
      try
      {
        if (m_NoDataTileETag == null)
        {
          // The arguments are row 0, column 0 and level Int32.MaxValue, a level that no tiling
          // scheme holds, so the server answers with its no-data tile. With tile servers this goes
          // to the server at index Int32.MaxValue % count.
          var tileUrl = GetTileUrl(0, 0, Int32.MaxValue);
          var request = new HttpRequestMessage(HttpMethod.Head, tileUrl);
          request.Headers.ConnectionClose = true;
          var response = await Client.SendAsync(request);
          if (response.Headers.Contains("ETag"))
          {
            // Store value for comparison between subsequent tile ETAgs
            m_NoDataTileETag = response.Headers.GetValues("ETag").FirstOrDefault();
          }
        }
      }
      catch
      {
      }
      finally
      {
        m_GetNoDataTagSemaphore.Release();
      }
    }

    /// <summary>
    /// Checks ETag against noDataTileEtag.
    /// </summary>
    /// <param name="response">Response of request for tile</param>
    /// <returns><c>True</c> when ETag is equal to NoData etag</returns>
    private bool IsNoDataTile(HttpResponseMessage response)
    {
      if (m_NoDataTileETag == null)
      {
        // This detection is not awaited. The tile being checked is compared only if an ETag is
        // already known, so tiles that arrive before detection ends are kept as data.
        DetectNoDataTile();
      }

      if (m_NoDataTileETag != null && response.Headers.Contains("ETag"))
      {
        // Compare the tile's ETag with the ETag of the known no-data tile.
        bool retValue = m_NoDataTileETag == response.Headers.GetValues("ETag").FirstOrDefault();
        return retValue;
      }

      return false;
    }

    #endregion Blank tile detection

    #region IQueryCopyright Members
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
    #endregion IQueryCopyright Members

    private ArcGISHttpClient Client
    {
      get
      {
        // The client is recreated on demand after being cleared. It always uses the handler from
        // the constructor.
        if (m_httpClient == null)
          m_httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
        return m_httpClient;
      }
      set
      {
        // The replaced client is disposed, so assigning null, as the finalizer does, releases it.
        if (m_httpClient != null)
        {
          m_httpClient.Dispose();
        }
        m_httpClient = value;
      }
    }

    private Task<LayerLegendInfo> m_LegendInfosAsyncCached = null;
    /// <summary>
    /// Returns the legend of the layer
    /// </summary>
    /// <returns></returns>
    /// <remarks>
    /// The legend (which is a task) is cached for this layer, so this will always return the same
    /// Task&lt;LayerLengendInfo&gt; independent of the number of times it is invoked. This is to prevent multiple simultaneous 
    /// invocations of this method from generating multiple copies of the legend.
    /// </remarks>
    Task<LayerLegendInfo> ILegendSupport.GetLegendInfosAsync()
    {
      // Every caller gets the same cached task, so the legend is loaded only once.
      if (m_LegendInfosAsyncCached != null)
        return m_LegendInfosAsyncCached;

      // Before initialization null is returned and nothing is cached, so a later call after
      // initialization still loads the legend.
      if (ServiceInfo == null || Status != LayerStatus.Initialized)
        return null;

      m_LegendInfosAsyncCached = LegendLoader.LegendInfosAsync(this, m_HttpMessageHandler);

      return m_LegendInfosAsyncCached;
    }

    /// <summary>
    /// Occurs when the symbols or labels for the legend elements are changed.
    /// </summary>
    public event EventHandler<EventArgs> LegendChanged;
  }
}
