/*
 * Turns web map layer descriptions into runtime layers one at a time. Each layer is built through
 * a new Document that is set up with the stored Bing key, proxy, projection service and portal
 * content URL. LoadLayersAsync chains the loads so that each layer receives the spatial reference
 * produced by the layer before it, and it collects the layers that loaded successfully. All
 * continuations run on the scheduler captured when the loader is created, so the object must be
 * constructed on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
  internal class WebMapLayerLoader
  {
    #region constructors
    /// <summary>
    /// Initializes a new instance of the WebMapLayerLoader class.
    /// </summary>
    /// <param name="portalUrl">The URL of the portal's community endpoint.</param>
    /// <param name="bingKey">The application's Bing key.</param>
    /// <param name="proxyUrl">The proxy server URL.</param>
    /// <param name="projectionService">The application's ProjectionService instance.</param>
    /// <exception cref="System.Exception">
    /// Thrown when not instantiated on UI thread.
    /// </exception>
    public WebMapLayerLoader(string portalUrl, string bingKey, string proxyUrl, IProjectionService projectionService)
    {
      // A current SynchronizationContext is required because
      // TaskScheduler.FromCurrentSynchronizationContext needs one, and every continuation below is
      // scheduled there.
      if (SynchronizationContext.Current == null)
        throw new Exception("Need to be instantiated from UI thread");

      _taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

      if (!string.IsNullOrEmpty(portalUrl))
      {
        // Any URL that already ends in "content" is kept as it is. Otherwise "/content" is added,
        // so "portal/sharing" becomes "portal/sharing/content".
        _portalContentUrl = portalUrl.EndsWith("content") ? portalUrl : portalUrl + "/content";
      }

      _bingKey = bingKey;
      _proxyUrl = proxyUrl;
      _projectionService = projectionService;
    }
    #endregion

    /// <summary>
    /// A single load completes through the callback that Document.GetLayer invokes. Cancellation is
    /// checked only before the load starts; once GetLayer has begun, the token has no further
    /// effect.
    /// </summary>
    public Task<LoadLayerResult> LoadLayerAsync(WebMapLayer webMapLayer, SpatialReference sref, CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<LoadLayerResult>();
      
      var docInfo = new Document
      {
        BingToken = _bingKey,
        ProxyUrl = _proxyUrl,
        ProjectionService = _projectionService
      };

      if (!string.IsNullOrEmpty(_portalContentUrl))
      {
        docInfo.ServerBaseUrl = _portalContentUrl;
      }

      if (cancellationToken.IsCancellationRequested)
      {
        tcs.TrySetCanceled();
        return tcs.Task;
      }

      docInfo.GetLayer(webMapLayer, sref, tuple =>
      {
        var layer = tuple.Item1;
        
        if (layer != null)
        {
          // The resulting layer is tagged with the WebMapLayer it came from, so that code holding
          // the layer can get back to its description.
          layer.SetValue(WebMapViewModel.WebMapObjectProperty, webMapLayer);
        }

        // The task completes even when the layer is null. It carries whatever spatial reference
        // GetLayer returned alongside the layer.
        tcs.TrySetResult(new LoadLayerResult(layer, tuple.Item2));
      });

      return tcs.Task;
    }

    /// <summary>
    /// The loads run one after another rather than in parallel. For layers A, B and C, A loads with
    /// inSR, B loads with A's resulting spatial reference, and C loads with B's. The final task
    /// returns the collected results together with the last spatial reference.
    /// </summary>
    public Task<Tuple<IEnumerable<LoadLayerResult>, SpatialReference>> LoadLayersAsync(IEnumerable<WebMapLayer> webLayers, SpatialReference inSR, CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<Tuple<IEnumerable<LoadLayerResult>, SpatialReference>>();

      Task<SpatialReference> tOverall = null;
      var results = new List<LoadLayerResult>();

      foreach (var webLayer in webLayers)
      {
        var wml = webLayer;

        // The first layer starts the chain. Each later layer is attached as a continuation that
        // uses the previous task's result, and Unwrap flattens the nested task.
        tOverall = tOverall == null ?
          LoadLayerAsync(wml, inSR, results, cancellationToken)
          : tOverall
            .ContinueWith(t =>
              LoadLayerAsync(wml, t.Result, results, cancellationToken),
                  cancellationToken,
                    TaskContinuationOptions.NotOnCanceled,
                    _taskScheduler)
                      .Unwrap();
      }

      // With no layers to load, the task completes at once with an empty list and the input
      // spatial reference.
      if (tOverall == null)
      {
        tcs.SetResult(new Tuple<IEnumerable<LoadLayerResult>, SpatialReference>(results, inSR));
      }
      else
      {
        tOverall.ContinueWith(t =>
        {
          // A fault is checked before cancellation, so an exception anywhere in the chain takes
          // priority over being canceled.
          if (t.Exception != null)
          {
            tcs.SetException(t.Exception);
            return;
          }

          if (t.IsCanceled)
          {
            tcs.SetCanceled();
            return;
          }

          tcs.SetResult(new Tuple<IEnumerable<LoadLayerResult>, SpatialReference>(results, t.Result));
        },
         _taskScheduler);
      }

      return tcs.Task;
    }

    /// <summary>
    /// Wraps the public LoadLayerAsync. It adds only layers that are not null to the shared list
    /// and returns the spatial reference to pass to the next layer.
    /// </summary>
    private Task<SpatialReference> LoadLayerAsync(WebMapLayer webMapLayer, SpatialReference inSR, IList<LoadLayerResult> results, CancellationToken cancellationToken)
    {
      return LoadLayerAsync(webMapLayer, inSR, cancellationToken).ContinueWith(t =>
      {
        if (t.Result.Layer != null)
        {
          results.Add(t.Result);
        }

        var sr = t.Result.SpatialReference;

        // If a load produced no spatial reference, the incoming one is passed on, so a failed
        // layer does not break the chain.
        if (sr == null)
        {
          sr = inSR;
        }

        return sr;
      },
       _taskScheduler);
    }

    private readonly string _bingKey;
    private readonly string _proxyUrl;
    private readonly IProjectionService _projectionService;
    private readonly string _portalContentUrl;
    private readonly TaskScheduler _taskScheduler;

    /// <summary>
    /// Pairs a loaded layer, which may be null, with the spatial reference that its load reported.
    /// </summary>
    internal class LoadLayerResult
    {
      #region constructors

      internal LoadLayerResult(Layer layer, SpatialReference sref)
      {
        this.Layer = layer;
        this.SpatialReference = sref;
      }

      #endregion

      #region properties

      public Layer Layer { get; private set; }

      public SpatialReference SpatialReference { get; private set; }

      #endregion
    }
  }
}
