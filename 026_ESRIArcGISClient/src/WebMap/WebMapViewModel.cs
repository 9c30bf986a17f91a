/*
 * Builds an ordered LayerCollection of map Layers from a WebMap description and keeps the two in
 * step in both directions. Initialization readies the portal and, through it, an optional geometry
 * service used as the projection service. WebMapLayerLoader then creates layers for the base-map
 * entries first and the operational entries second, so the spatial reference found by the first
 * load feeds the second. A finalize step on the UI synchronization context sets SpatialReference
 * and InitialExtent and inserts the layers. A Layer is matched to its WebMapLayer only through the
 * attached WebMapObject property. WebMap edits arrive through a PropertyChangedObserver, and Layer
 * property edits are written back by the nested WebMapLayerCollection.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Client.Portal.Utils;

#endregion

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary>
  /// Class encapsulates building collection of <see cref="Layer"/> from <see cref="WebMap"/>. Contains notifications
  /// and next to created set of layers and all properties from WebMap.
  /// </summary>
  public class WebMapViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// Flat view that joins five segment collections in a fixed order: base, operational,
    /// under-reference, base-reference, above-reference. Its content changes only through the
    /// protected Items list when a segment raises CollectionChanged, and it raises one single-item
    /// event of its own per change. Public mutations go through the overridden Collection methods
    /// below and throw.
    /// </summary>
    internal class WebMapLayerCollection : LayerCollection
    {
      /// <summary>
      /// Starts with three new, empty segments.
      /// </summary>
      internal WebMapLayerCollection()
        : this(new LayerCollection(), new LayerCollection(), new LayerCollection())
      {
      }

      /// <summary>
      /// Layers already in the passed segments are copied into Items with no events raised.
      /// Property handlers are attached only to layers that arrive later through the change
      /// handlers.
      /// </summary>
      internal WebMapLayerCollection(LayerCollection baseLayers, LayerCollection baseRefLayers, LayerCollection operationalLayers)
      {
        BaseLayers = baseLayers;
        OperationalLayers = operationalLayers;
        LayersUnderReferenceLayers = new LayerCollection();
        BaseReferenceLayers = baseRefLayers;
        LayersAboveReferenceLayers = new LayerCollection();

        // Initialize outer collection with sublayers
        foreach (Layer layer in BaseLayers)
          Items.Add(layer);

        foreach (Layer layer in OperationalLayers)
          Items.Add(layer);

        // This segment was created empty just above, so at construction this loop adds nothing.
        foreach (Layer layer in LayersUnderReferenceLayers)
          Items.Add(layer);

        // Reference layers have to be the last base layers
        foreach (Layer layer in BaseReferenceLayers)
          Items.Add(layer);

        // Also created empty above, so nothing is added at construction.
        foreach (Layer layer in LayersAboveReferenceLayers)
          Items.Add(layer);

        // Subscriptions come after the copy loops, so the initial copy does not run
        // UpdateCollection. Each handler passes the sum of the counts of the segments in front of
        // its own segment.
        BaseLayers.CollectionChanged += BaseLayers_CollectionChanged;
        OperationalLayers.CollectionChanged += OperationalLayers_CollectionChanged;
        BaseReferenceLayers.CollectionChanged += BaseReferenceLayers_CollectionChanged;
        LayersUnderReferenceLayers.CollectionChanged += LayersUnderReferenceLayers_CollectionChanged;
        LayersAboveReferenceLayers.CollectionChanged += LayersAboveReferenceLayers_CollectionChanged;
      }

      void BaseLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        // Base layers come first in the flat list, so their indexes map one to one.
        UpdateCollection(e, 0);
      }

      void OperationalLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        // Example: with 2 base layers, an operational layer added at segment index 1 lands at flat
        // index 3.
        UpdateCollection(e, BaseLayers.Count);
      }

      void LayersUnderReferenceLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        // Example: 2 base and 3 operational layers give offset 5.
        UpdateCollection(e, BaseLayers.Count + OperationalLayers.Count);
      }

      void BaseReferenceLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        // Reference layers sit after base, operational and under-reference layers, so they draw
        // above them.
        UpdateCollection(e, BaseLayers.Count + OperationalLayers.Count + LayersUnderReferenceLayers.Count);
      }

      void LayersAboveReferenceLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        // The last segment, so its offset is the total count of the four segments in front of it.
        UpdateCollection(e, BaseLayers.Count + OperationalLayers.Count + LayersUnderReferenceLayers.Count + BaseReferenceLayers.Count);
      }

      /// <summary>
      /// The offset sums only the segments in front of the changed one, which this event does not
      /// touch, so it still matches the flat list. Move and Replace actions match no branch and
      /// leave the flat list unchanged.
      /// </summary>
      private void UpdateCollection(NotifyCollectionChangedEventArgs e, int offset)
      {
        if (e.Action == NotifyCollectionChangedAction.Add)
        {
          // Example: offset 3, NewStartingIndex 0 and two new items put them at flat indexes 3 and
          // 4, each with its own Add event.
          for (int i = 0; i < e.NewItems.Count; i++)
          {
            var layer = e.NewItems[i] as Layer;
            AttachPropertyChangeHandlers(layer);
            Items.Insert(offset + i + e.NewStartingIndex, layer);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(e.Action, layer, offset + e.NewStartingIndex + i));
          }
        }
        else if (e.Action == NotifyCollectionChangedAction.Remove)
        {
          // Every removal uses the same index, because deleting one item shifts the next old item
          // down into that slot. Example: offset 3, OldStartingIndex 1 and two old items remove
          // flat index 4 twice.
          for (int i = 0; i < e.OldItems.Count; i++)
          {
            var layer = e.OldItems[i] as Layer;
            DetachPropertyChangeHandlers(layer);
            Items.RemoveAt(offset + e.OldStartingIndex);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(e.Action, layer, offset + e.OldStartingIndex));
          }
        }
        else if (e.Action == NotifyCollectionChangedAction.Reset)
        {
          // After a Reset the segment counts already reflect the cleared segment, so Count minus
          // their sum is how many stale items remain. Example: 6 flat items, and a segment that
          // held 2 is cleared, so the segments sum to 4 and count is 2. Those stale items start at
          // this segment's offset and are removed there one by one, raised as Remove events rather
          // than a Reset.
          int resetOffset = BaseLayers.Count + OperationalLayers.Count + LayersUnderReferenceLayers.Count + BaseReferenceLayers.Count + LayersAboveReferenceLayers.Count;
          int count = Count - resetOffset;

          for (int ctr = 0; ctr < count; ctr++)
          {
            var layer = Items[offset];
            DetachPropertyChangeHandlers(layer);
            Items.RemoveAt(offset);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, layer, offset));
          }
        }
      }

      /// <summary>
      /// Subscribes the layer and the children its group holds at this moment. Children added to a
      /// group afterwards are not subscribed here, and DetachPropertyChangeHandlers must undo
      /// exactly this set.
      /// </summary>
      private void AttachPropertyChangeHandlers(Layer layer)
      {
        layer.PropertyChanged += OnLayerPropertyChanged;
        if (layer is GroupLayer)
        {
          var groupLayer = (GroupLayer)layer;
          foreach (Layer childLayer in groupLayer.ChildLayers)
          {
            childLayer.PropertyChanged += OnLayerPropertyChanged;
          }
        }
      }

      private void DetachPropertyChangeHandlers(Layer layer)
      {
        layer.PropertyChanged -= OnLayerPropertyChanged;
        if (layer is GroupLayer)
        {
          var groupLayer = (GroupLayer)layer;
          foreach (Layer childLayer in groupLayer.ChildLayers)
          {
            childLayer.PropertyChanged -= OnLayerPropertyChanged;
          }
        }
      }

      /// <summary>
      /// Writes Layer property changes back into the WebMapLayer linked to the layer. A sender with
      /// no linked WebMapLayer is looked up as a child of a group layer in this collection. For
      /// such a child only ShowLegend, Renderer and Where are copied, and they go to the matching
      /// WebMapSubLayer.
      /// </summary>
      void OnLayerPropertyChanged(object sender, PropertyChangedEventArgs e)
      {
        var layer = sender as Layer;
        if (layer == null)
          return;
        var webMapLayer = GetWebMapLayerFromLayer(layer);
        if (webMapLayer == null)
        {
            // Layer inside a group layer - not tracked directly
            var webMapSubLayer = GetWebMapSubLayerFromLayer(layer, this);
            if (webMapSubLayer != null)
            {
                if (e.PropertyName == "ShowLegend")
                {
                    webMapSubLayer.ShowLegend = layer.ShowLegend;
                }
                else if (e.PropertyName == "Renderer" && layer is GraphicsLayer)
                {
                    // Renderer changes are copied only after the layer is initialized.
                    if (layer.IsInitialized)
                    {
                        var r = ((GraphicsLayer)layer).Renderer;
                        if (r == null)
                        {
                            // A null renderer only clears an existing DrawingInfo; no
                            // LayerDefinition or DrawingInfo is created for it.
                            if (webMapSubLayer.LayerDefinition != null && webMapSubLayer.LayerDefinition.DrawingInfo != null)
                                webMapSubLayer.LayerDefinition.DrawingInfo.Renderer = null;
                        }
                        else
                        {
                            // Any missing LayerDefinition and DrawingInfo are created and assigned
                            // back, so the new renderer ends up attached to the sub-layer.
                            var ld = webMapSubLayer.LayerDefinition ?? new LayerDefinition();
                            var di = ld.DrawingInfo ?? new DrawingInfo();
                            di.Renderer = r;
                            ld.DrawingInfo = di;
                            webMapSubLayer.LayerDefinition = ld;
                        }
                    }
                }
                else if (e.PropertyName == "Where" && layer is FeatureLayer && layer.IsInitialized)
                {
                    var ld = webMapSubLayer.LayerDefinition ?? new LayerDefinition();
                    ld.DefinitionExpression = ((FeatureLayer)layer).Where;
                    webMapSubLayer.LayerDefinition = ld;
                }
            }
            return;
        }
        // Top-level layers map by property name: Opacity to Opacity, Visible to Visibility, ID to
        // Id.
        if (e.PropertyName == "Opacity")
          webMapLayer.Opacity = layer.Opacity;
        else if (e.PropertyName == "Visible")
          webMapLayer.Visibility = layer.Visible;
        else if (e.PropertyName == "ShowLegend")
        {
          // A feature-collection layer keeps its legend flag on the FeatureCollection.
          // OnWebMapLayerPropertyChanged reads it back from the same place.
          if (webMapLayer.FeatureCollection == null)
            webMapLayer.ShowLegend = layer.ShowLegend;
          else
            webMapLayer.FeatureCollection.ShowLegend = layer.ShowLegend;
        }
        else if (e.PropertyName == "ID")
          webMapLayer.Id = layer.ID;
        else if (e.PropertyName == "MaximumResolution")
        {
          // A layer's largest resolution is the web map's smallest scale, computed as resolution
          // divided by GetResolution(1, sr, 96). Example: if GetResolution gives r at scale 1, a
          // maximum resolution of 5000·r gives scale 5000. Near-equal values are skipped, so a
          // scale that OnWebMapLayerPropertyChanged turns back into a resolution is not written
          // again with rounding noise. A missing map or spatial reference, or an unbounded value,
          // stores 0.
          var max = layer.MaximumResolution;
          if (max > double.Epsilon && max < double.MaxValue && layer.Map != null && layer.Map.SpatialReference != null)
          {
            var scale = max / Geometry.Geometry.GetResolution(1, layer.Map.SpatialReference, 96);
            if (!AreEquals(scale, webMapLayer.MinimumScale))
              webMapLayer.MinimumScale = scale;
          }
          else
            webMapLayer.MinimumScale = 0;
        }
        else if (e.PropertyName == "MinimumResolution")
        {
          var min = layer.MinimumResolution;
          // The smallest resolution maps to the web map's largest scale. Only a lower bound is
          // checked, and 0 is stored when there is no limit or no spatial reference.
          if (min > double.Epsilon && layer.Map != null && layer.Map.SpatialReference != null)
          {
            var scale = min / Geometry.Geometry.GetResolution(1, layer.Map.SpatialReference, 96);
            if (!AreEquals(scale, webMapLayer.MaximumScale))
              webMapLayer.MaximumScale = scale;
          }
          else
            webMapLayer.MaximumScale = 0;
        }
        else if (e.PropertyName == "Renderer" && layer is GraphicsLayer)
        {
          // Same renderer rule as for sub-layers: copy only once initialized, clear without
          // creating, otherwise create missing definition objects.
          if (layer.IsInitialized)
          {
              IRenderer r = ((GraphicsLayer)layer).Renderer;
              if (r == null)
              {
                  if (webMapLayer.LayerDefinition != null && webMapLayer.LayerDefinition.DrawingInfo != null)
                      webMapLayer.LayerDefinition.DrawingInfo.Renderer = null;
              }
              else
              {
                  var ld = webMapLayer.LayerDefinition ?? new LayerDefinition();
                  var di = ld.DrawingInfo ?? new DrawingInfo();
                  di.Renderer = r;
                  ld.DrawingInfo = di;
                  webMapLayer.LayerDefinition = ld;
              }
          }
        }
        else if (e.PropertyName == "Where" && layer is FeatureLayer)
        {
            // The filter goes into LayerDefinition.DefinitionExpression, creating a
            // LayerDefinition when missing.
            if (layer.IsInitialized)
            {
                var ld = (webMapLayer.LayerDefinition ?? new LayerDefinition());
                ld.DefinitionExpression = ((FeatureLayer)layer).Where;
                webMapLayer.LayerDefinition = ld;
            }
        }
      }

      /// <summary>
      /// Compare method for comparing double values due to lost of precision
      /// </summary>
      /// <param name="a">first value</param>
      /// <param name="b">second value</param>
      /// <returns>true if values are equal</returns>
      public static bool AreEquals(double a, double b)
      {
        // The tolerance is relative to a. Example: a = 1000 allows a difference below 1E-7, so
        // 1000 and 1000.00000005 count as equal.
        return Math.Abs(a - b) < 1E-10 * a;
      }

      /// <summary>
      /// Collection of base layers
      /// </summary>
      internal LayerCollection BaseLayers { get; private set; }

      /// <summary>
      /// Collection of operational layers
      /// </summary>
      internal LayerCollection OperationalLayers { get; private set; }

      /// <summary>
      /// Collection of layers under reference layers
      /// </summary>
      internal LayerCollection LayersUnderReferenceLayers { get; private set; }

      /// <summary>
      /// Collection of base reference layers
      /// </summary>
      internal LayerCollection BaseReferenceLayers { get; private set; }

      /// <summary>
      /// Collection of layers above reference layers
      /// </summary>
      internal LayerCollection LayersAboveReferenceLayers { get; private set; }

      /// <summary>
      /// Every write path of Collection&lt;Layer&gt; throws. Layers are changed through the segment
      /// collections, whose events update Items directly.
      /// </summary>
      protected override void ClearItems()
      {
        throw new NotSupportedException("Cannot modify layers collection directly when managed by WebMapViewModel");
      }

      protected override void InsertItem(int index, Layer item)
      {
        throw new NotSupportedException("Cannot modify layers collection directly when managed by WebMapViewModel");
      }

      protected override void MoveItem(int oldIndex, int newIndex)
      {
        throw new NotSupportedException("Cannot modify layers collection directly when managed by WebMapViewModel");
      }

      protected override void RemoveItem(int index)
      {
        throw new NotSupportedException("Cannot modify layers collection directly when managed by WebMapViewModel");
      }

      protected override void SetItem(int index, Layer item)
      {
        throw new NotSupportedException("Cannot modify layers collection directly when managed by WebMapViewModel");
      }
    }

    #region internal fields and properties

    /// <summary>
    /// Attached property that holds the WebMapObject a Layer was created from.
    /// GetWebMapLayerFromLayer reads it, and every lookup between Layers and web map entries
    /// depends on it.
    /// </summary>
    internal static readonly DependencyProperty WebMapObjectProperty =
      DependencyProperty.RegisterAttached("WebMapObject", typeof(WebMapObject), typeof(WebMapViewModel), null);

    #endregion

    /// <summary>
    /// One instance for the life of the view model. Layers and the two reference segment properties
    /// expose it or its segments.
    /// </summary>
    private readonly WebMapLayerCollection _layers = new WebMapLayerCollection();
    private string _bingKey;
    private string _proxyUrl;
    /// <summary>
    /// Geometry service built from the portal's helper services. It stays null when the portal
    /// reports no geometry service URL or fails to initialize, and it is passed to every
    /// WebMapLayerLoader.
    /// </summary>
    private IProjectionService _projectionService;
    /// <summary>
    /// Created only after the initial layer load has started, so WebMap edits made before then are
    /// not observed.
    /// </summary>
    private PropertyChangedObserver _webMapObserver; 
    /// <summary>
    /// Method constructs collection of layers and notifications which is accessible by <see cref="Layers"/> and all properties from <see cref="WebMap"/>.
    /// </summary>
    /// <param name="arcGISPortal">After successful return can be used for determining portal url or portal user, must be Initialized. If not provide empty instance is created</param>
    /// <param name="bingKey">Key used for <see cref="WebMap.BaseMap"/> if baseMap is <see cref="SpatialReference"/> with WKID equals 102100.</param>
    /// <param name="proxyUrl">Url to AGS proxy. In case the web map contains AGS secured services it can be used</param>
    public WebMapViewModel(ArcGISPortal arcGISPortal = null, string bingKey = null, string proxyUrl = null)
    {
      // Empty observable collections let later additions to the web map raise collection events
      // that the observer reports. The returned task is discarded, so with an uninitialized portal
      // the load and the observer setup finish after the constructor returns.
      var webMap = new WebMap{
            OperationalLayers = new ObservableCollection<WebMapLayer>(),
            BaseMap = new BaseMap {Layers = new ObservableCollection<WebMapLayer>()}
        };
      InitWebMapViewModel(webMap, arcGISPortal, System.Threading.CancellationToken.None, bingKey, proxyUrl);
    }

    /// <summary>
    /// Used by LoadAsync, which runs InitWebMapViewModel itself and waits on its task.
    /// </summary>
    private WebMapViewModel()
    {}

    /// <summary>
    /// Order: store the inputs, ready the projection service, start the layer load, then attach the
    /// WebMap observer. The two branches run the same steps: synchronously when the portal is
    /// already initialized, otherwise in a continuation after portal initialization.
    /// </summary>
    private Task InitWebMapViewModel(WebMap webmap, ArcGISPortal arcGISPortal, CancellationToken cancellationToken, string bingKey, string proxyUrl)
    {
      this.WebMap = webmap;
      _bingKey = bingKey;
      _proxyUrl = proxyUrl;
      this.ArcGISPortal = arcGISPortal ?? new ArcGISPortal();

      // A missing BaseMap gives null here, and LoadWebMapLayers then skips the base load.
      var baseLayers = WebMap.BaseMap == null ? null : WebMap.BaseMap.Layers;

      //init
      var initProjectionService = InitProjectionService();
      if (initProjectionService == null)
      {
          var taskDone = LoadWebMapLayers(baseLayers, WebMap.OperationalLayers, SpatialReference, cancellationToken);
          // new PropertyChangedObserver on WebMap
          _webMapObserver = new PropertyChangedObserver(null, webmap);
          _webMapObserver.NestedPropertyChanged += WebMapNestedPropertyChanged;
          return taskDone;
      }

      // FromCurrentSynchronizationContext throws when the calling thread has no synchronization
      // context, so this must be called from a UI thread. The continuation runs there too.
      var taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
      // Runs whether or not portal initialization succeeded. Unwrap returns a task that completes
      // when the layer load does, not when this delegate returns.
      return initProjectionService.ContinueWith(delegate(Task task)
      {
          var taskDone = LoadWebMapLayers(baseLayers, WebMap.OperationalLayers, SpatialReference, cancellationToken);
          // new PropertyChangedObserver on WebMap
          _webMapObserver = new PropertyChangedObserver(null, webmap);
          _webMapObserver.NestedPropertyChanged += WebMapNestedPropertyChanged;
          return taskDone;
      }, taskScheduler).Unwrap();
    }

    /// <summary>
    /// Returns null when the service could be set synchronously, otherwise a task that completes
    /// after the portal initializes. A failed initialization leaves _projectionService null and
    /// does not fault the returned task.
    /// </summary>
    private Task InitProjectionService()
    {
        //in case portal is initialized we can access GeometryService url. The url is used in ProjectionService in case of json deserialization
        if (ArcGISPortal.IsInitialized)
        {
            _projectionService = GetProjectionService(ArcGISPortal.ArcGISPortalInfo);
            return null;
        }

        var taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
        var arcGISPortalTask = ArcGISPortal.InitializeTaskAsync();
        return arcGISPortalTask.ContinueWith(delegate(Task<ArcGISPortal> task)
            {
                if (task.Exception == null)
                    _projectionService = GetProjectionService(ArcGISPortal.ArcGISPortalInfo);
            }, taskScheduler);
    }

    private static IProjectionService GetProjectionService(ArcGISPortalInfo portalInfo)
    {
        // Every link in the helper-services chain is null-checked, and a null or empty URL means
        // no projection service.
        string geomSeviceUrl = portalInfo != null && portalInfo.HelperServices != null && portalInfo.HelperServices.GeometryService != null
                                   ? portalInfo.HelperServices.GeometryService.Url
                                   : null;
        if (string.IsNullOrEmpty(geomSeviceUrl))
            return null;
        return new Tasks.GeometryService(portalInfo.HelperServices.GeometryService.Url);
    }

    /// <summary>
    /// Method constructs collection of layers and notifications which is accessible by <see cref="Layers"/> and all properties from <see cref="WebMap"/>.
    /// </summary>
    /// <param name="webmap"><see cref="WebMap"/> created from JSON</param>
    /// <param name="arcGISPortal">After successful return can be used for determining portal url or portal user, must be Initialized. If not provide empty instance is created</param>
    /// <param name="bingKey">Key used for <see cref="WebMap.BaseMap"/> if baseMap is <see cref="SpatialReference"/> with WKID equals 102100.</param>
    /// <param name="cancellationToken">Token for cancelling loading of <see cref="WebMapViewModel"/>, the returned  task is in <em>Canceled</em> state when cancelled.</param>
    /// <param name="proxyUrl">Url to AGS proxy. In case the web map contains AGS secured services it can be used</param>
    public static Task<WebMapViewModel> LoadAsync(WebMap webmap, ArcGISPortal arcGISPortal, CancellationToken cancellationToken, string bingKey = null, string proxyUrl = null)
    {
      // Validates the web map before any work starts. In the continuation, task.Wait() rethrows a
      // faulted initialization, which faults the returned task. The token passed to ContinueWith
      // cancels the result if cancellation happens before the continuation runs.
      if (webmap == null)
        throw new ArgumentNullException("webmap");
      var wmvm = new WebMapViewModel();
      return wmvm.InitWebMapViewModel(webmap, arcGISPortal, cancellationToken, bingKey, proxyUrl).ContinueWith(delegate(Task task){task.Wait(); return wmvm;}, cancellationToken).FinalizeError();
    }

    /// <summary>
    /// Method constructs collection of layers and notifications which is accessible by <see cref="Layers"/> and all properties from <see cref="WebMap"/>.
    /// </summary>
    /// <param name="webmap"><see cref="WebMap"/> created from JSON</param>
    /// <param name="arcGISPortal">After successful return can be used for determining portal url or portal user, must be Initialized. If not provide empty instance is created</param>
    /// <param name="bingKey">Key used for <see cref="WebMap.BaseMap"/> if baseMap is <see cref="SpatialReference"/> with WKID equals 102100.</param>
    public static Task<WebMapViewModel> LoadAsync(WebMap webmap, ArcGISPortal arcGISPortal, string bingKey = null)
    {
      // Same load with no cancellation and no proxy URL.
      return LoadAsync(webmap, arcGISPortal, CancellationToken.None, bingKey);
    }

    /// <summary>
    /// <see cref="ArcGISPortal"/> passed to constructor. Initialized. If not provided, the EMPTY new instance is returned.
    /// </summary>
    public ArcGISPortal ArcGISPortal { get; private set; }
    /// <summary>
    /// WebMap passed to constructor or deserialized from the json.
    /// </summary>
    public WebMap WebMap { get; private set; }
    /// <summary>
    /// Initial extent from <see cref="WebMap"/> or null if not defined.
    /// </summary>
    public Envelope InitialExtent { get; private set; }
    /// <summary>
    /// Spatial reference of map, it could be assigned from <see cref="BaseMap"/> or <see cref="OperationalLayers"/> and so depends on layers load.
    /// If no definition is found in web map geometry service is requested for web mercator.
    /// </summary>
    public SpatialReference SpatialReference { get; private set; }

    /// <summary>
    /// Delegate to <see cref="WebMap.BaseMap"/>
    /// </summary>
    public BaseMap BaseMap
    {
      // Both accessors pass through to WebMap. WebMapNestedPropertyChanged treats a one-level
      // BaseMap change as a full rebuild of both base segments.
      get { return WebMap.BaseMap; }
      set { WebMap.BaseMap = value; }
    }

    /// <summary>
    /// Delegate to <see cref="WebMap.OperationalLayers"/>
    /// </summary>
    public IList<WebMapLayer> OperationalLayers
    {
      // Passes through to WebMap. A one-level OperationalLayers value change rebuilds the
      // operational segment.
      get { return WebMap.OperationalLayers; }
      set { WebMap.OperationalLayers = value; }
    }

    /// <summary>
    /// Collection of layers is filled by calling <see cref="LoadAsync(WebMap, ArcGISPortal, CancellationToken, string, string)" />
    /// </summary>
    public LayerCollection Layers
    {
      get { return _layers; }
    }

    /// <summary>
    /// Sublist of <see cref="Layers"/> contains only base reference layers which are under <see cref="WebMap.OperationalLayers"/> 
    /// and could not contain <see cref="WebMap.BaseMap"/> layers.
    /// </summary>
		public LayerCollection LayersUnderReferenceLayers
    {
      // Returns the live segment, so layers added to it appear in Layers between the operational
      // and base-reference layers.
      get { return _layers.LayersUnderReferenceLayers; }
    }

    /// <summary>
    /// Sublist of <see cref="Layers"/> contains only base reference layers which are above <see cref="WebMap.OperationalLayers"/> 
    /// and could not contain <see cref="WebMap.BaseMap"/> layers.
    /// </summary>
    public LayerCollection LayersAboveReferenceLayers
    {
      // Returns the live segment. Its layers come last in Layers and draw above everything else.
      get { return _layers.LayersAboveReferenceLayers; }
    }

    /// <summary>
    /// Tries to find <see cref="Layer"/> instance representing WebMapLayer. 
    /// If not found new <see cref="Layer"/> is created which in succeded is inserted to <see cref="WebMapViewModel.Layers"/> otherwise the task ends in <see cref="TaskStatus.Faulted"/> state.
    /// </summary>
    public Task<Layer> GetLayerAsync(WebMapLayer webMapLayer)
    {
      return GetLayerAsync(webMapLayer, CancellationToken.None);
    }

    /// <summary>
    /// Tries to find <see cref="Layer"/> instance representing WebMapLayer. 
    /// If not found new <see cref="Layer"/> is created which in succeded is inserted to <see cref="WebMapViewModel.Layers"/> otherwise the task ends in <see cref="TaskStatus.Faulted"/> state.
    /// </summary>
    /// <param name="webMapLayer">WebMapLayer</param>
    /// <param name="cancellationToken">Token for cancelling finding the layer, the returned  task is in <em>Canceled</em> state when cancelled.</param>
    public Task<Layer> GetLayerAsync(WebMapLayer webMapLayer, CancellationToken cancellationToken)
    {
      // A null entry throws immediately rather than producing a faulted task.
      if (webMapLayer == null)
        throw new ArgumentNullException("webMapLayer");
        
      // A fresh loader with the current portal URL, keys and projection service. The resulting
      // Layer is returned to the caller, and nothing here reads or changes Layers. Reading
      // x.Result rethrows a loader failure, which faults the returned task.
      var webMapLayerLoader = new WebMapLayerLoader(ArcGISPortal.Url, _bingKey, _proxyUrl, _projectionService);
      return webMapLayerLoader.LoadLayerAsync(webMapLayer, SpatialReference, cancellationToken).ContinueWith(x => x.Result.Layer, cancellationToken).FinalizeError();
    }

    /// <summary>
    /// Bing key passed to constructor
    /// </summary>
    public string BingKey
    {
      get { return _bingKey; }
    }

    #region INotifyPropertyChanged

    protected void OnPropertyChanged(string propertyName)
    {
      // Copying the handler to a local keeps an unsubscribe on another thread from nulling it
      // between the check and the call.
      var h = PropertyChanged;
      if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Occurs when any observed property changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region private methods

    /// <summary>
    /// Core loader, used both at start-up and for incremental changes. Base layers load first, then
    /// operational layers load with the spatial reference the base load returns, and finalize runs
    /// last on the UI context. The three result lists are captured by the continuations and drained
    /// by finalize. A new loader is created per call.
    /// </summary>
    private Task LoadWebMapLayers(IEnumerable<WebMapLayer> baseLayers, IEnumerable<WebMapLayer> operationalLayers, SpatialReference sref,
        CancellationToken cancellationToken)
    {


      var baseLayersResult = new List<Layer>();
      var baseRefLayersResult = new List<Layer>();
      var operationalLayersResult = new List<Layer>();

      var webMapLayerLoader = new WebMapLayerLoader(ArcGISPortal.Url, _bingKey, _proxyUrl, _projectionService);
            
      var taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
      Task<SpatialReference> lastTask = null;
      if (baseLayers != null && !cancellationToken.IsCancellationRequested)
      {
          // t.Result rethrows a failed base load, which faults every later task in the chain.
          // Loaded base layers are split by IsReference into reference and normal lists.
          lastTask = webMapLayerLoader.LoadLayersAsync(baseLayers, sref, cancellationToken).ContinueWith(delegate(Task<Tuple<IEnumerable<WebMapLayerLoader.LoadLayerResult>, SpatialReference>> t)
          {
              var results = t.Result.Item1;
              foreach (var res in results)
              {
                  Layer layer = res.Layer;
                  var webMapLayer = GetWebMapLayerFromLayer(layer);
                  if (webMapLayer != null && webMapLayer.IsReference)
                      baseRefLayersResult.Add(layer);
                  else
                      baseLayersResult.Add(layer);
              }
              // The loader's spatial reference is passed on so the operational load uses the same
              // one.
              return t.Result.Item2;
          }, taskScheduler);
      }

      if (operationalLayers != null && !cancellationToken.IsCancellationRequested)
      {
          Func<IEnumerable<WebMapLayerLoader.LoadLayerResult>, SpatialReference, SpatialReference> operationalLayersAction = delegate(IEnumerable<WebMapLayerLoader.LoadLayerResult> results, SpatialReference sr)
          {
              foreach (var res in results)
              {
                  var layer = res.Layer;
                  operationalLayersResult.Add(layer);
              }
              return sr;
          };
          // With no base load, operational layers load directly with the incoming spatial
          // reference.
          if (lastTask == null)
              lastTask = webMapLayerLoader.LoadLayersAsync(operationalLayers, sref, cancellationToken).ContinueWith(delegate(Task<Tuple<IEnumerable<WebMapLayerLoader.LoadLayerResult>, SpatialReference>> t)
              {
                  return operationalLayersAction(t.Result.Item1, t.Result.Item2);
              }, taskScheduler);
          else
          {
              var tmpLastTask = lastTask;
              // The inner ContinueWith yields a task of a task, and Unwrap flattens it so the next
              // continuation sees the operational load's result.
              lastTask = tmpLastTask.ContinueWith(t => webMapLayerLoader.LoadLayersAsync(operationalLayers, t.Result, cancellationToken), taskScheduler).Unwrap().ContinueWith(delegate(Task<Tuple<IEnumerable<WebMapLayerLoader.LoadLayerResult>, SpatialReference>> t)
              {
                  return operationalLayersAction(t.Result.Item1, t.Result.Item2);
              }, taskScheduler);
          }
      }


      // SpatialReference and InitialExtent are each set only while still null. An extent in a
      // different spatial reference is kept only for 4326 to 102100, clamped to latitudes ±85
      // before projecting, because Web Mercator cannot represent the poles. Example: YMax 90
      // becomes 85. Any other mismatch drops the extent.
      Action<SpatialReference> finalize = delegate(SpatialReference sRef)
      {
          if (SpatialReference == null && sRef != null)
          {
              SpatialReference = sRef;
              OnPropertyChanged("SpatialReference");
          }
          if (InitialExtent == null && SpatialReference != null && WebMap.InitialExtent != null)
          {
              Envelope ex = WebMap.InitialExtent;
              if (!ex.SpatialReference.Equals(SpatialReference))
              {
                  if (ex.SpatialReference.WKID == 4326 && SpatialReference.Equals(new SpatialReference(102100)))
                  {
                      ex = ex.Clone();
                      ex.YMax = Math.Min(85, ex.YMax);
                      ex.YMin = Math.Max(-85, ex.YMin);
                      ex = new Projection.WebMercator().FromGeographic(ex) as Envelope;
                  }
                  else
                      ex = null;
              }
              if (ex != null)
              {
                  InitialExtent = ex;
                  OnPropertyChanged("InitialExtent");
              }
          }

          // Layers are added only if their entry is still in the web map's base list, so results
          // for entries removed during loading are dropped. Each Add raises segment events that
          // update the flat Layers list.
          foreach (Layer layer in baseLayersResult.Where(IsBaseMapLayer))
          {
              PrepareLayerForAdding(layer);
              _layers.BaseLayers.Add(layer);
          }

          // Same filter against the web map's operational list.
          foreach (Layer layer in operationalLayersResult.Where(IsOperationalLayer))
          {
              PrepareLayerForAdding(layer);
              _layers.OperationalLayers.Add(layer);
          }

          foreach (Layer layer in baseRefLayersResult.Where(IsBaseMapLayer))
          {
              PrepareLayerForAdding(layer);
              _layers.BaseReferenceLayers.Add(layer);
          }

          // Loaded layers are appended to their segments, so they are moved into web map order
          // afterwards.
          ReorderLayersFromWebMap();

          // Emptied so the captured lists hold no layers after finalize.
          baseLayersResult.Clear();
          baseRefLayersResult.Clear();
          operationalLayersResult.Clear();
      };
        // NotOnCanceled makes the returned task canceled, without running finalize, when the load
        // was canceled. A faulted load faults it through t.Result.
        if (lastTask != null)
            return lastTask.ContinueWith(t => finalize(t.Result), cancellationToken, TaskContinuationOptions.NotOnCanceled, taskScheduler);
          
        // With no load started, finalize still runs on the UI context with the incoming spatial
        // reference, so the initial extent can still be set.
        return Task.Factory.StartNew(() => finalize(sref), cancellationToken, TaskCreationOptions.None, taskScheduler);
    }

    /// <summary>
    /// Removes any layer already built for the same WebMapLayer from the base, operational and
    /// base-reference segments before the new one is added. The loop repeats until no such layer is
    /// found. A layer without a link finds nothing, so no layer is removed.
    /// </summary>
    private void PrepareLayerForAdding(Layer layer)
    {
        layer.InitializationFailed += delegate { };

      // If we already have a Layer for a WebMapLayer, remove it.  Occurs when adding layers via the web.
      var webMapLayer = GetWebMapLayerFromLayer(layer);
      Layer currentLayer;
      while((currentLayer = GetLayerFromWebMapLayer(webMapLayer)) != null)
      {
          _layers.BaseLayers.Remove(currentLayer);
          _layers.OperationalLayers.Remove(currentLayer);
          _layers.BaseReferenceLayers.Remove(currentLayer);
      }
    }

    private void ReorderLayersFromWebMap()
    {
      ReorderBaseLayersFromWebMap(_layers.BaseLayers);
      ReorderBaseLayersFromWebMap(_layers.BaseReferenceLayers);
      ReorderOperationalLayersFromWebMap();
    }

    /// <summary>
    /// Walks the web map's base list in order, with i as the next target position. A match already
    /// at i advances i; a match further down is moved up to i; a match above i stays put; entries
    /// with no layer are skipped. Example: [C,A,B] with order A,B,C becomes [A,C,B], then [A,B,C].
    /// The same list orders both base segments, since entries of the other segment have no match.
    /// </summary>
    private void ReorderBaseLayersFromWebMap(LayerCollection layers)
    {
      if (WebMap == null || WebMap.BaseMap == null || WebMap.BaseMap.Layers == null)
        return;

      lock (layers)
      {
        int i = 0;
        foreach (var webmapLayer in WebMap.BaseMap.Layers)
        {
          var match = layers.Select((l, idx) => new {l, i = idx}).FirstOrDefault(t => GetWebMapLayerFromLayer(t.l) == webmapLayer);
          if (match != null)
          {
            if (match.i == i)
              i++;
            else if (match.i > i)
            {
                // RemoveAt followed by Insert raises Remove and Add events, which UpdateCollection
                // mirrors in the flat list.
                layers.RemoveAt(match.i);
                layers.Insert(i++, match.l);
            }
          }
        }
      }
    }

    /// <summary>
    /// Same placement rule as ReorderBaseLayersFromWebMap, applied to the operational segment in
    /// WebMap.OperationalLayers order.
    /// </summary>
    private void ReorderOperationalLayersFromWebMap()
    {
      if (WebMap == null || WebMap.OperationalLayers == null)
        return;

      var layers = _layers.OperationalLayers;
      lock (layers)
      {
        int i = 0;
        foreach (var webmapLayer in WebMap.OperationalLayers)
        {
          var match = layers.Select((l, idx) => new {l, i = idx}).FirstOrDefault(t => GetWebMapLayerFromLayer(t.l) == webmapLayer);
          if (match != null)
          {
            if (match.i == i)
              i++;
            else if (match.i > i)
            {
                layers.RemoveAt(match.i);
                layers.Insert(i++, match.l);
            }
          }
        }
      }
    }

    /// <summary>
    /// False for a layer with no linked WebMapLayer or when the web map has no base layer list.
    /// Membership uses Contains on the web map list.
    /// </summary>
    private bool IsBaseMapLayer(Layer l)
    {
      var layer = GetWebMapLayerFromLayer(l);
      if (WebMap == null || WebMap.BaseMap == null || WebMap.BaseMap.Layers == null || layer == null)
        return false;

      return WebMap.BaseMap.Layers.Contains(layer);
    }

    private bool IsOperationalLayer(Layer l)
    {
      var layer = GetWebMapLayerFromLayer(l);
      if (WebMap == null || WebMap.OperationalLayers == null || layer == null)
        return false;

      return WebMap.OperationalLayers.Contains(layer);
    }

    #region Observing for changes on WebMap

    /// <summary>
    /// Handles changes on WebMap trough PropertyChangedObserver
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void WebMapNestedPropertyChanged(object sender, NestedPropertyChangedEventArgs e)
    {
      int length = e.PropertyChangedInfos.Count;
      var property = e.PropertyChangedInfos.First().PropertyName;
      if (property == "BaseMap")
      {
        if (length == 1)
        {
          // A new BaseMap rebuilds both base segments from its layers, and the loads finish
          // asynchronously after this returns.
          _layers.BaseLayers.Clear();
          _layers.BaseReferenceLayers.Clear();

          IList<WebMapLayer> baseLayers = WebMap.BaseMap == null ? null : WebMap.BaseMap.Layers;
          AddBaseMapLayers(baseLayers);
          OnPropertyChanged("BaseMap");
        }
        else if (length == 2)
        {
          var property2 = e.PropertyChangedInfos[1].PropertyName;
          if (property2 == "Layers")
          {
            if (e.PropertyChangedType == PropertyChangedType.Value)
            {
              _layers.BaseLayers.Clear();
              _layers.BaseReferenceLayers.Clear();

              IList<WebMapLayer> baseLayers = WebMap.BaseMap == null ? null : WebMap.BaseMap.Layers;
              // A replaced Layers list reloads all of its entries, while item-level changes go to
              // BaseLayersOnCollectionChanged.
              LoadWebMapLayers(baseLayers, null, SpatialReference, CancellationToken.None);
            }
            else
              BaseLayersOnCollectionChanged(e.CollectionChangedEventArgs);
          }
        }
        else
        {
          var webMapLayer = e.PropertyChangedInfos[1].Value as WebMapLayer;
          var restProp = e.PropertyChangedInfos.Skip(2).ToArray();
          OnWebMapLayerPropertyChanged(webMapLayer, restProp);
        }
      }
      else if (property == "OperationalLayers")
      {
        if (length == 1)
        {
          if (e.PropertyChangedType == PropertyChangedType.Value)
          {
            // A replaced list clears the segment and reloads every entry.
            _layers.OperationalLayers.Clear();
            AddOperationalLayers(WebMap.OperationalLayers);
            OnPropertyChanged("OperationalLayers");
          }
          else
            OperationalLayersOnCollectionChanged(e.CollectionChangedEventArgs);
        }
        else
        {
          var webMapLayer = e.PropertyChangedInfos[0].Value as WebMapLayer;
          var restProp = e.PropertyChangedInfos.Skip(1).ToArray();
          OnWebMapLayerPropertyChanged(webMapLayer, restProp);
        }
      }
    }

    /// <summary>
    /// Applies a WebMapLayer change to its existing Layer. If no Layer exists yet, one is loaded
    /// instead. Simple properties are matched on the first path name, and Renderer and
    /// LayerDefinition on the last. Anything that cannot be applied in place sets shouldReload,
    /// which rebuilds the layer.
    /// </summary>
    private void OnWebMapLayerPropertyChanged(WebMapLayer webMapLayer, PropertyChangedInfo[] propertyChangedInfo)
    {
      if (webMapLayer == null)
        return;

      var l = GetLayerFromWebMapLayer(webMapLayer);
      if (l == null)
      {
        LoadWebMapLayer(webMapLayer);
        return;
      }

      bool shouldReload = false;
      var prop = propertyChangedInfo.First().PropertyName;
      if (prop == "Opacity")
        l.Opacity = webMapLayer.Opacity;
      else if (prop == "Visibility")
        l.Visible = webMapLayer.Visibility;
      else if (prop == "ShowLegend")
        l.ShowLegend = webMapLayer.FeatureCollection != null ? webMapLayer.FeatureCollection.ShowLegend : webMapLayer.ShowLegend;
      else if (prop == "Title")
      {
        // The display name falls back from Title to Id, and then to the base map title for base
        // map layers. Example: an empty Title with Id "streets" gives "streets".
        l.DisplayName = string.IsNullOrEmpty(webMapLayer.Title) ? webMapLayer.Id : webMapLayer.Title;
        if (string.IsNullOrEmpty(l.DisplayName) && BaseMap != null && IsBaseMapLayer(l))
          l.DisplayName = BaseMap.Title;
      }
      else if (prop == "Id")
      {
        l.ID = webMapLayer.Id;
        l.DisplayName = string.IsNullOrEmpty(webMapLayer.Title) ? webMapLayer.Id : webMapLayer.Title;
        if (string.IsNullOrEmpty(l.DisplayName) && BaseMap != null && IsBaseMapLayer(l))
          l.DisplayName = BaseMap.Title;
      }
      else if (prop == "MaximumScale")
      {
        // The reverse of the mapping in OnLayerPropertyChanged: the web map's largest scale
        // becomes the layer's smallest resolution, and 0 means no limit.
        if (webMapLayer.MaximumScale > double.Epsilon && SpatialReference != null)
          l.MinimumResolution = Geometry.Geometry.GetResolution(webMapLayer.MaximumScale, SpatialReference);
        else
          l.MinimumResolution = 0;
      }
      else if (prop == "MinimumScale")
      {
        // The smallest scale becomes the largest resolution, and PositiveInfinity means no limit.
        if (webMapLayer.MinimumScale > double.Epsilon && webMapLayer.MinimumScale < double.MaxValue && SpatialReference != null)
          l.MaximumResolution = Geometry.Geometry.GetResolution(webMapLayer.MinimumScale, SpatialReference);
        else
          l.MaximumResolution = double.PositiveInfinity;
      }
      else if (prop == "IsReference")
      {
          // The layer is moved between the base and base-reference segments. Add appends it at the
          // end, so the target segment is reordered to put it back in web map order.
          var isRef = webMapLayer.IsReference;
          //update
          if (isRef)
          {
              var layer = _layers.BaseLayers.FirstOrDefault(lay => GetWebMapLayerFromLayer(lay) == webMapLayer);
              if (layer != null)
              {
                  _layers.BaseLayers.Remove(layer);
                  _layers.BaseReferenceLayers.Add(layer);
                  ReorderBaseLayersFromWebMap(_layers.BaseReferenceLayers);
              }
          }
          else
          {
              var layer = _layers.BaseReferenceLayers.FirstOrDefault(lay => GetWebMapLayerFromLayer(lay) == webMapLayer);
              if (layer != null)
              {
                  _layers.BaseReferenceLayers.Remove(layer);
                  _layers.BaseLayers.Add(layer);
                  ReorderBaseLayersFromWebMap(_layers.BaseLayers);
              }
          }
      }
      else if (propertyChangedInfo.Last().PropertyName == "Renderer")
      {
          if (l is GraphicsLayer || l is GroupLayer)
          {
              var drawingInfo = propertyChangedInfo[propertyChangedInfo.Length - 2].Value as DrawingInfo;
              var r = drawingInfo == null ? null : drawingInfo.Renderer;
              GraphicsLayer graphicsLayer = null;
              if (l is GraphicsLayer)
                  graphicsLayer = l as GraphicsLayer;
              else if (propertyChangedInfo.Length >= 5)
              {
                  var webMapSubLayer = propertyChangedInfo[propertyChangedInfo.Length - 4].Value as WebMapSubLayer;
                  var featureCollection = propertyChangedInfo[propertyChangedInfo.Length - 5].Value as FeatureCollection;
                  if (webMapSubLayer != null && featureCollection != null && featureCollection.SubLayers != null)
                  {
                      var index = featureCollection.SubLayers.IndexOf(webMapSubLayer);
                      if (index >= 0 && index < ((GroupLayer)l).ChildLayers.Count)
                          graphicsLayer = ((GroupLayer)l).ChildLayers[index] as GraphicsLayer;
                  }
              }
              if (graphicsLayer != null)
                  graphicsLayer.Renderer = r;
              else
                  shouldReload = true;
          }
          else
              shouldReload = true;
      }
      else if (propertyChangedInfo.Last().PropertyName == "LayerDefinition")
      {
          // Here the path ends with FeatureCollection, sub-layer, LayerDefinition, so the new
          // definition is the last entry's value.
          if (l is GraphicsLayer || l is GroupLayer)
          {
              var ld = propertyChangedInfo[propertyChangedInfo.Length - 1].Value as LayerDefinition;
              GraphicsLayer graphicsLayer = null;
              if (l is GraphicsLayer)
                  graphicsLayer = l as GraphicsLayer;
              else if (propertyChangedInfo.Length >= 3)
              {
                  var webMapSubLayer = propertyChangedInfo[propertyChangedInfo.Length - 2].Value as WebMapSubLayer;
                  var featureCollection = propertyChangedInfo[propertyChangedInfo.Length - 3].Value as FeatureCollection;
                  if (webMapSubLayer != null && featureCollection != null && featureCollection.SubLayers != null)
                  {
                      var index = featureCollection.SubLayers.IndexOf(webMapSubLayer);
                      if (index >= 0 && index < ((GroupLayer)l).ChildLayers.Count)
                          graphicsLayer = ((GroupLayer)l).ChildLayers[index] as GraphicsLayer;
                  }
              }
              if (graphicsLayer != null)
              {
                  // A replaced LayerDefinition reapplies both the renderer and the filter. Where
                  // is set only when it differs, so an unchanged filter raises no property change
                  // that OnLayerPropertyChanged would write back.
                  graphicsLayer.Renderer = ld == null ? null : ld.DrawingInfo == null ? null : ld.DrawingInfo.Renderer;
                  var featureLayer = graphicsLayer as FeatureLayer;
                  if (featureLayer != null)
                  {
                      var def = ld == null ? null : ld.DefinitionExpression;
                      if (def != featureLayer.Where)
                          featureLayer.Where = ld == null ? null : ld.DefinitionExpression;
                  }
              }
              else
                  shouldReload = true;
          }
          else
              shouldReload = true;
      }
      else
        shouldReload = true;

      // Reload removes the current Layer from all three segments that loads fill, then builds a
      // new one. Finalize appends it and reorders it into place.
      if (shouldReload)
      {
        _layers.BaseLayers.Remove(l);
        _layers.OperationalLayers.Remove(l);
        _layers.BaseReferenceLayers.Remove(l);
        LoadWebMapLayer(webMapLayer);
      }
    }

    /// <summary>
    /// Finds the GraphicsLayer that a renderer path points to. This is the layer itself when it is
    /// a GraphicsLayer; for a GroupLayer it is the child at the sub-layer's index, using the same
    /// five-entry path as the Renderer branch. Returns null when nothing matches.
    /// </summary>
    private static GraphicsLayer GetGraphicsLayer(PropertyChangedInfo[] propertyChangedInfo, Layer layer)
    {
      GraphicsLayer graphicsLayer = null;

      if (layer is GraphicsLayer)
        graphicsLayer = layer as GraphicsLayer;
      else if (layer is GroupLayer && propertyChangedInfo.Length >= 5)
      {
        var webMapSubLayer = propertyChangedInfo[propertyChangedInfo.Length - 4].Value as WebMapSubLayer;
        var featureCollection = propertyChangedInfo[propertyChangedInfo.Length - 5].Value as FeatureCollection;
        if (webMapSubLayer != null && featureCollection != null && featureCollection.SubLayers != null)
        {
          var index = featureCollection.SubLayers.IndexOf(webMapSubLayer);
          if (index >= 0 && index < ((GroupLayer)layer).ChildLayers.Count)
            graphicsLayer = ((GroupLayer)layer).ChildLayers[index] as GraphicsLayer;
        }
      }
      return graphicsLayer;
    }

    #region collection changed

    /// <summary>
    /// Maps a change of WebMap.BaseMap.Layers onto both base segments. Reset clears and reloads
    /// every entry, Move only reorders, Replace throws, and Add and Remove use the event's item
    /// lists. Removal runs before loading.
    /// </summary>
    private void BaseLayersOnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      IEnumerable<WebMapLayer> newItems = null;
      IEnumerable<WebMapLayer> oldItems = null;

      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Reset:
          _layers.BaseLayers.Clear();
          _layers.BaseReferenceLayers.Clear();
          newItems = BaseMap.Layers;
          break;
        case NotifyCollectionChangedAction.Move:
          ReorderBaseLayersFromWebMap(_layers.BaseLayers);
          ReorderBaseLayersFromWebMap(_layers.BaseReferenceLayers);
          break;
        case NotifyCollectionChangedAction.Replace:
          throw new NotSupportedException("Replacing base map layers is not supported");
        default:
          if (e.OldItems != null)
            oldItems = e.OldItems.OfType<WebMapLayer>();
          if (e.NewItems != null)
            newItems = e.NewItems.OfType<WebMapLayer>();
          break;
      }
      RemoveBaseMapLayers(oldItems);
      AddBaseMapLayers(newItems);
    }

    private void AddBaseMapLayers(IEnumerable<WebMapLayer> newItems)
    {
      if (newItems != null)
        LoadWebMapLayers(newItems, null, SpatialReference, CancellationToken.None);
    }

    private void RemoveBaseMapLayers(IEnumerable<WebMapLayer> oldItems)
    {
      if (oldItems != null)
      {
        // ToList takes a snapshot first, because removing from the segment while enumerating a
        // Where over it would break the enumeration.
        var currLayers = _layers.BaseLayers.Where(l => oldItems.Contains(GetWebMapLayerFromLayer(l))).
            ToList();
        foreach (var l in currLayers)
        {
          _layers.BaseLayers.Remove(l);
        }
        currLayers = _layers.BaseReferenceLayers.Where(l => oldItems.Contains(GetWebMapLayerFromLayer(l))).
            ToList();
        foreach (var l in currLayers)
        {
          _layers.BaseReferenceLayers.Remove(l);
        }
      }
    }

    /// <summary>
    /// Same handling as BaseLayersOnCollectionChanged, applied to the operational segment.
    /// </summary>
    private void OperationalLayersOnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      IEnumerable<WebMapLayer> newItems = null;
      IEnumerable<WebMapLayer> oldItems = null;

      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Reset:
          _layers.OperationalLayers.Clear();
          // Re add all operational layers from WebMap since the collection is already set to the new list
          newItems = OperationalLayers;
          break;
        case NotifyCollectionChangedAction.Move:
          ReorderOperationalLayersFromWebMap();
          break;
        case NotifyCollectionChangedAction.Replace:
          // Replace is refused in the same way as for base map layers.
          throw new NotSupportedException("Replacing operational layers is not supported");
        default:
          if (e.OldItems != null)
            oldItems = e.OldItems.OfType<WebMapLayer>();
          if (e.NewItems != null)
            newItems = e.NewItems.OfType<WebMapLayer>();
          break;
      }
      RemoveOperationalLayers(oldItems);
      AddOperationalLayers(newItems);
    }

    private void AddOperationalLayers(IEnumerable<WebMapLayer> newItems)
    {
      if (newItems != null)
        LoadWebMapLayers(null, newItems, SpatialReference, CancellationToken.None);
    }

    /// <summary>
    /// Removes the Layers linked to the removed entries from the operational segment, snapshotting
    /// first as in RemoveBaseMapLayers.
    /// </summary>
    private void RemoveOperationalLayers(IEnumerable<WebMapLayer> oldItems)
    {
      if (oldItems != null)
      {
        var currLayers = _layers.OperationalLayers.Where(l => oldItems.Contains(GetWebMapLayerFromLayer(l))).
            ToList();
        foreach (var l in currLayers)
        {
          _layers.OperationalLayers.Remove(l);
        }
      }
    }
    #endregion // collection changed

    /// <summary>
    /// An entry not found in OperationalLayers, or any entry when that list is null, is loaded
    /// through the base path; all others load as operational. Finalize adds the result only if the
    /// entry is still in the matching web map list.
    /// </summary>
    private void LoadWebMapLayer(WebMapLayer webMapLayer)
    {
      var inOperational = OperationalLayers == null || !OperationalLayers.Contains(webMapLayer);
      if (inOperational)
        LoadWebMapLayers(new[] { webMapLayer }, null, SpatialReference, CancellationToken.None);
      else
        LoadWebMapLayers(null, new[] {webMapLayer}, SpatialReference, CancellationToken.None);
    }

    #endregion

    private static WebMapLayer GetWebMapLayerFromLayer(Layer layer)
    {
      // Null for a null layer, or when the attached value is absent or not a WebMapLayer.
      return layer == null ? null : layer.GetValue(WebMapObjectProperty) as WebMapLayer;
    }

    /// <summary>
    /// Linear scan of the whole flat list that returns the first Layer whose linked entry is ==
    /// webMapLayer.
    /// </summary>
    private Layer GetLayerFromWebMapLayer(WebMapLayer webMapLayer)
    {
      if (webMapLayer == null)
        return null;

      var webMapLayers = _layers.Where(l => GetWebMapLayerFromLayer(l) == webMapLayer);

      return webMapLayers.FirstOrDefault();
    }

    /// <summary>
    /// Finds the first group layer in layers that holds this child and returns the sub-layer at the
    /// child's index in FeatureCollection.SubLayers. Example: a child at index 2 maps to
    /// SubLayers[2], and null is returned when SubLayers has two or fewer entries.
    /// </summary>
    private static WebMapSubLayer GetWebMapSubLayerFromLayer(Layer layer, IEnumerable<Layer> layers)
    {
      var group = layers.OfType<GroupLayer>().FirstOrDefault(g => g.ChildLayers != null && g.ChildLayers.Contains(layer));
      if (group == null)
        return null;

      int index = group.ChildLayers.IndexOf(layer);
      var webMapLayer = GetWebMapLayerFromLayer(group);
      if (webMapLayer == null || webMapLayer.FeatureCollection == null || webMapLayer.FeatureCollection.SubLayers == null || webMapLayer.FeatureCollection.SubLayers.Count <= index)
        return null;

      return webMapLayer.FeatureCollection.SubLayers[index];
    }

    #endregion
  }
}
