using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

#nullable enable
namespace Esri.ArcGISRuntime.Layers;

/// <summary>
/// Represents a layer based upon System Layer Package (.slpk) data.
/// </summary>
public sealed class SceneLayer : Layer
{
    #region private members

    /// <summary> Helper class to manage requests during navigation. </summary>
    private class SceneRequest : IEquatable<SceneRequest>
    {
        public string SubUrl;
        internal Action<ImageSceneData>? OnComplete;

        public bool Equals(SceneRequest? other)
        {
            // Equality rests only on the hash of SubUrl, so two requests for the same sub URL are
            // equal whatever their OnComplete; CancelTile relies on this to remove a queued
            // request by path alone.
            return GetHashCode().Equals(other!.GetHashCode());
        }

        public override int GetHashCode()
        {
            return SubUrl.GetHashCode();
        }
    }

    /// <summary>
    /// Contains information about a <see cref="SceneLayer"/>.
    /// </summary>
    internal class SceneLayerInitializationInfo : LayerInitializationInfo
    {
        internal SceneLayerInitializationInfo(SpatialReference preferredSpatialReference)
        {
            PreferredSpatialReference = preferredSpatialReference;
        }

        internal SceneServiceInfo? ServiceInfo { get; set; }
    }

    /// <summary>
    /// Image scene service tile data.
    /// </summary>
    internal class ImageSceneData
    {
        public string? SubUrl { get; set; }
        public byte[]? ImageData { get; set; }
        public string? ContentType { get; set; }
    }

    #endregion private members

    #region constructors

    [EditorBrowsable(EditorBrowsableState.Never)]
    public SceneLayer()
    {
        m_HttpMessageHandler = new ArcGISHttpClientHandler();
        Client = new ArcGISHttpClient(m_HttpMessageHandler);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SceneLayer"/> class using the provided URI.
    /// </summary>
    /// <param name="serviceUri">The <see langword="Uri"/> required to create the layer.</param>
    /// <exception cref="ArgumentNullException">Thrown when serviceUri is <see langword="null"/>.</exception>
    public SceneLayer(Uri serviceUri) : this()
    {
        if (serviceUri == null)
        {
            throw new ArgumentNullException(nameof(serviceUri));
        }

        ServiceUri = serviceUri.OriginalString;
    }

    #endregion constructors
    #region Layer override

    /// <summary>
    /// This method is called when the layer is being initialized.
    /// </summary>
    /// <exception cref="ArgumentNullException">TileInfo cannot be null</exception>
    internal sealed override async Task<LayerInitializationInfo> OnInitializeAsync()
    {
        SceneLayer sceneLayer = this;
        // Retrieve the tile info.
        sceneLayer.TileInfo = await sceneLayer.OnInitializeTiledLayerRequested();

        // Make sure the tile info is created
        if (sceneLayer.TileInfo == null)
        {
            throw new ArgumentNullException($"{nameof(sceneLayer.TileInfo)} cannot be null");
        }

        return sceneLayer.TileInfo;
    }

    #endregion Layer overrides
    #region TiledLayer override
    /// <summary>
    /// Requests the service information and creates the initialization info for the layer.
    /// </summary>
    /// <returns>TiledLayerInitializationInfo </returns>
    private async Task<SceneLayerInitializationInfo> OnInitializeTiledLayerRequested()
    {
        var serviceInfoParameters = new Dictionary<string, string>();

        serviceInfoParameters["f"] = "json";

        // Await response from service
        var response = await Client.GetOrPostAsync(ServiceUri, serviceInfoParameters);

        // Save off the layer info string if the server returned success (200)
        if (response.IsSuccessStatusCode)
        {
            // Started before the service description is parsed so the empty-tile probe overlaps
            // with deserialization; its outcome is not awaited.
            DetectNoDataTile();
            var serializer = new DataContractJsonSerializer(typeof (SceneServiceInfo));
            var result =
                await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync();

            serviceInfo = serializer.ReadObject(result) as SceneServiceInfo;
            // A description without a store is rejected because FullExtent and the core layer init
            // both come from it.
            if (serviceInfo == null || serviceInfo.Store == null)
            {
                throw new NotSupportedException(Resources.GetString("JSON_InvalidOrNotSupportedJson"));
            }

            FullExtent = serviceInfo.Store.Extent;

            var info = new SceneLayerInitializationInfo(SpatialReferences.WebMercator);
            info.ServiceInfo = serviceInfo;
            return info;
        }

        // If the response was not successful throw an exception with a reason as to why.
        // (Invalid ArcGIS Server Web Service URI, etc.)
        throw new HttpRequestException(response.ReasonPhrase);
    }

    #endregion
    #region Layer override

    // Create a core layer based on the given params and return it
    internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference sr, bool is3d)
    {
        // Scene layers only work in a 3D view; adding one to a 2D map throws here.
        if (!is3d)
        {
            throw new NotSupportedException(Resources.GetString("SceneLayer_NotSupportedOnMap"));
        }

        var tileCallback = new SceneTileCallbackHandler(this);
        var sceneLayer = new CoreSceneLayer(tileCallback, 96.0F);
        sceneLayer.SetSelectionColor(GraphicUtils.FromColorToCore(SelectionColor));
        // The callback handler and the core layer refer to each other, so the handler gets its
        // layer only after the layer has been built from it.
        tileCallback.CoreSceneLayer = sceneLayer;

        // Uses the serviceInfo stored during initialization, so this must run after
        // OnInitializeTiledLayerRequested has succeeded.
        var initInfo = CoreSceneLayerInitInfo.FromServiceInfo(serviceInfo, sr?.GetCoreSpatialReference());
        sceneLayer.Initialize(initInfo);
        return Task.FromResult(new CoreLayerWrapper(sceneLayer, this));
    }

    #endregion
    #region Layer properties

    /// <summary>
    /// Backing field for <see cref="ServiceUri"/>
    /// </summary>
    public static readonly DependencyProperty ServiceUriProperty =
        DependencyProperty.Register(nameof(ServiceUri), typeof(string), typeof(SceneLayer),
            new PropertyMetadata(null, OnServiceUriPropertyChanged));

    /// <summary>
    /// Gets or sets the REST endpoint for the service (NOT ON THE BACK GROUND THREAD).
    /// </summary>
    public string ServiceUri
    {
        get { return GetValue(ServiceUriProperty) as string; }
        set { SetValue(ServiceUriProperty, value); }
    }

    // dependency property change handler
    private static void OnServiceUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((SceneLayer)d).m_ServiceUri = e.NewValue as string;
    }

    /// <summary>
    /// Backing store for the <see cref="SelectionColor"/> property.
    /// </summary>
    public static readonly DependencyProperty SelectionColorProperty =
        DependencyProperty.Register(nameof(SelectionColor), typeof(System.Windows.Media.Color), typeof(SceneLayer),
            new PropertyMetadata(Colors.Cyan, OnSelectionColorPropertyChanged));

    /// <summary>
    /// Gets or sets the color to which the graphics from the layer will be highlighted when they are selected.
    /// </summary>
    public System.Windows.Media.Color SelectionColor
    {
        get { return (System.Windows.Media.Color)GetValue(SelectionColorProperty); }
        set { SetValue(SelectionColorProperty, value); }
    }

    // dependency property change handler
    private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var layer = d as SceneLayer;
        foreach (var coreSceneLayer in layer.CoreLayers.OfType<CoreSceneLayer>())
        {
            coreSceneLayer.SetSelectionColor(GraphicUtils.FromColorToCore((System.Windows.Media.Color)e.NewValue));
        }
    }
    #endregion
    #region Selection Methods

    /// <summary>
    /// Queries the feature attributes for a given feature Id
    /// </summary>
    /// <param name="id">Feature Id</param>
    /// <returns>Feature Attributes</returns>
    public IDictionary<string, object> GetAttributes(int id)
    {
        // Returns the attributes from the first core layer that knows the id, and null if none
        // does.
        foreach (var coreSceneLayer in CoreLayers.OfType<CoreSceneLayer>())
        {
            CoreAttributes atr = coreSceneLayer.GetFeatureAttributes(id);

            if (atr != null)
            {
                return new AttributeDictionary(atr);
            }
        }

        return null;
    }

    /// <summary>
    /// Selects the features for the given feature Ids
    /// </summary>
    /// <param name="ids">Array of Feature Ids</param>
    public void SelectFeatures(long[] ids)
    {
        foreach (var coreSceneLayer in CoreLayers.OfType<CoreSceneLayer>())
        {
            coreSceneLayer.Select(ids);
        }
    }

    /// <summary>
    /// Unselects the features for the given feature Ids
    /// </summary>
    /// <param name="ids">Array of Feature Ids</param>
    public void UnselectFeatures(long[] ids)
    {
        foreach (var coreSceneLayer in CoreLayers.OfType<CoreSceneLayer>())
        {
            coreSceneLayer.Unselect(ids);
        }
    }

    /// <summary>
    /// Gets the selected feature Ids
    /// </summary>
    public IEnumerable<long> SelectedFeatureIDs
    {
        get
        {
            // Ids are gathered lazily from every core layer in turn; a layer returning null ids is
            // skipped.
            foreach (CoreSceneLayer sl in CoreLayers.OfType<CoreSceneLayer>())
            {
                long[] ids = sl.GetSelectedIDs();
                if (ids == null)
                {
                    continue;
                }

                foreach (long id in ids)
                {
                    yield return id;
                }
            }
        }
    }

    /// <summary>
    /// Clear the current selection
    /// </summary>
    public void ClearSelection()
    {
        foreach (var coreSceneLayer in CoreLayers.OfType<CoreSceneLayer>())
        {
            coreSceneLayer.ClearSelection();
        }
    }

    #endregion
    #region Core Layer Callback

    /// <summary>
    /// Called from the core layer to get the scene data for a tile
    /// </summary>
    /// <param name="subUrl">Relative path of the tile data below the service URI</param>
    /// <param name="cancellationToken">Cancellation token</param>
    internal Task<ImageSceneData> GetTileDataAsync(string subUrl,
        CancellationToken cancellationToken)
    {
        // Create url
        var uri = GetTileUrl(subUrl);

        return Client.GetAsync(uri, cancellationToken)
            .ContinueWith(async t => {
                // t.Result rethrows a failed or canceled GetAsync as an AggregateException, so the
                // returned task faults instead of completing.
                HttpResponseMessage response = t.Result;
                ImageSceneData data = new ImageSceneData() { SubUrl = subUrl };
                // An empty tile is returned with null ImageData and its body is never read;
                // otherwise EnsureSuccessStatusCode throws on an error status, which faults the
                // task and reaches the faulted branch in CheckQueue.
                if (!IsNoDataTile(response))
                {
                    data.ImageData = await t.Result.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync()
                        .ConfigureAwait(false);
                }
                return data;
            })
            .Unwrap();
    }

    /// <summary>
    /// Gets the string representation of the URI for the requested the tile.
    /// </summary>
    internal Uri GetTileUrl(string subUrl)
    {
        // The sub URL is appended with no separator, so it must start with "/"; for example a
        // service URI ending in "layers/0" and "/nodes/5" give "layers/0/nodes/5". The result must
        // form an absolute URI or the Uri constructor throws.
        string serviceUri = m_ServiceUri;
        var sb = new StringBuilder();
        sb.AppendFormat("{0}{1}", serviceUri, subUrl);
        return new Uri(sb.ToString(), UriKind.Absolute);
    }

    // maximum number of simultaneous requests
    private const int QueueSize = 6;

    private readonly SynchronizedQueue<SceneRequest> RequestQueue = new SynchronizedQueue<SceneRequest>();

    // synchronizes the requests being processed
    private object processingTasksLock = new object();

    internal void EnqueueTile(string subUrl, Action<ImageSceneData> onComplete)
    {
        // needed to be enqueued in the background because the call, in some cases, can
        // could block the UI thread from unsynchronized concurrent use of the queue.
        System.Threading.Tasks.Task.Run((() =>
        {
            RequestQueue.Enqueue(new SceneRequest
            {
                SubUrl = subUrl,
                OnComplete = onComplete
            });
            CheckQueue();
        }));
    }

    internal void CancelTile(string subUrl, Action<ImageSceneData> onComplete)
    {
        // needed to be enqueued in the background because the call, in some cases, can
        // could block the UI thread from unsynchronized concurrent use of the queue.
        System.Threading.Tasks.Task.Run(() =>
        {
            var removeRequest = new SceneRequest
            {
                SubUrl = subUrl,
                OnComplete = onComplete
            };
            // Only a request still waiting in the queue can be removed; one already being fetched
            // still completes and calls OnComplete.
            RequestQueue.Remove(removeRequest);
            CheckQueue();
        });
    }

    private void CheckQueue()
    {
        lock (processingTasksLock)
        {
            // The check lets a new request start while taskCount equals QueueSize, so up to
            // QueueSize + 1 fetches can run at once; taskCount only rises under
            // processingTasksLock and falls in the continuation under the same lock.
            if (taskCount > QueueSize)
            {
                return;
            }

            SceneRequest request = null;
            while (request == null && RequestQueue.Count > 0)
            {
                request = RequestQueue.Dequeue();
            }

            if (request == null)
            {
                return;
            }

            // The continuation runs for every outcome; a faulted fetch still calls OnComplete with
            // null ImageData so the core layer is not left waiting, while a canceled fetch calls
            // nothing but still frees its slot.
            GetTileDataAsync(request.SubUrl, CancellationToken.None)
                .ContinueWith((a, state) =>
                {
                    var req = (SceneRequest)state;
                    if (!a.IsCanceled)
                    {
                        if (!a.IsFaulted)
                        {
                            req.OnComplete.Invoke(a.Result);
                        }
                        else
                        {
                            var sceneData = new ImageSceneData
                            {
                                SubUrl = req.SubUrl,
                                ImageData = null
                            };
                            req.OnComplete.Invoke(sceneData);
                        }
                    }
                    lock (processingTasksLock)
                    {
                        taskCount--;
                    }
                    // Each finished fetch calls CheckQueue again, which starts at most one queued
                    // request, so the queue drains one request per completion rather than
                    // refilling every free slot at once.
                    CheckQueue();
                }, request);

            // The counter is raised after the fetch has been started but still inside the lock, so
            // a continuation that finishes early blocks on the lock and cannot decrement before
            // this increment.
            taskCount++;
        }
    }

    private int taskCount;

    /// <summary>
    /// Gets or sets the HTTP message handler for outgoing HTTP requests.
    /// </summary>
    private HttpMessageHandler m_HttpMessageHandler;

    private ArcGISServices.SceneServiceInfo serviceInfo;
    private string m_ServiceUri;

    /// <summary>
    /// Gets or sets the informational properties regarding the <see cref="TileInfo"/>.
    /// </summary>
    private SceneLayerInitializationInfo TileInfo { get; set; }

    /// <summary>
    /// Gets or sets the <see cref="ArcGISHttpClient"/> instance to use for outgoing
    /// requests to fetch images.
    /// </summary>
    private ArcGISHttpClient Client
    {
        get
        {
            if (m_httpClient == null)
            {
                m_httpClient = new ArcGISHttpClient(m_HttpMessageHandler);
            }
            return m_httpClient;
        }
        // Replacing the client disposes the previous one, so a reference kept elsewhere stops
        // working.
        set
        {
            if (m_httpClient != null)
            {
                m_httpClient.Dispose();
            }
            m_httpClient = value;
        }
    }

    /// <summary>
    /// Gets or sets the http client for image retrieval.
    /// </summary>
    private ArcGISHttpClient m_httpClient;

    private string m_NoDataTileETag;

    /// <summary>
    /// async void: callers cannot await it, so the HEAD request may still be running when the first
    /// tiles arrive, and until it sets the ETag no tile is treated as empty.
    /// </summary>
    private async void DetectNoDataTile()
    {
        try
        {
            // Requests a node that is never expected to exist and keeps the ETag the server
            // answers with, so later tile responses with the same ETag can be recognised as empty
            // tiles.
            var uri = GetTileUrl("/nodes/" + int.MaxValue);
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Head, uri);
            using (req)
            {
                try
                {
                    // ConnectionClose stops this probe from holding a pooled connection open that
                    // tile requests would share.
                    req.Headers.ConnectionClose = true;
                    var response = await Client.SendAsync(req);
                    if (response.Headers.Contains("ETag"))
                    {
                        m_NoDataTileETag = response.Headers.GetValues("ETag").FirstOrDefault();
                    }
                }
                catch
                {
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns false whenever no empty-tile ETag was learned or the response has no ETag, so tiles
    /// are only skipped on an exact ETag match.
    /// </summary>
    private bool IsNoDataTile(HttpResponseMessage response)
    {
        if (m_NoDataTileETag != null && response.Headers.Contains("ETag"))
        {
            var value = response.Headers.GetValues("ETag").FirstOrDefault();
            var result = m_NoDataTileETag == value;
            return result;
        }

        return false;
    }

    #endregion

    #region HitTest methods

    public Task<long[]> HitTestAsync(SceneView sceneView, Point screenPoint, int maxHits = 1)
    {
        return HitTestAsync(sceneView, screenPoint, maxHits, CancellationToken.None);
    }

    public Task<long[]> HitTestAsync(SceneView sceneView, Point screenPoint, int maxHits, CancellationToken cancellationToken)
    {
        // A point becomes a 1x1 rectangle centred on it, e.g. (10, 20) gives left 9.5, top 19.5,
        // right 10.5, bottom 20.5.
        return HitTestAsync(sceneView, new Rect(screenPoint.X - 0.5, screenPoint.Y - 0.5, 1, 1), maxHits, cancellationToken);
    }

    private Task<long[]> HitTestAsync(SceneView sceneView, Rect intersectingRectangle, int maxHits, CancellationToken cancellationToken)
    {
        if (sceneView == null)
        {
            throw new ArgumentNullException(nameof(sceneView));
        }

        if (maxHits < 1)
        {
            throw new ArgumentOutOfRangeException(nameof(maxHits));
        }

        // Returns null rather than throwing when the layer has no core layer in this view.
        CoreSceneLayer applicableLayer = (CoreSceneLayer)GetCoreLayer(sceneView);
        if (applicableLayer == null)
        {
            return Task.FromResult<long[]>(null);
        }

        return HitTestHelper.HitTestAsync(applicableLayer, sceneView.GetCoreViewBase(),
            sceneView.GetScaleFactor(),
            intersectingRectangle.Left, intersectingRectangle.Top,
            intersectingRectangle.Right, intersectingRectangle.Bottom, maxHits, cancellationToken);
    }

    #endregion
}
