using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.LocalServices;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.Properties;
namespace Esri.ArcGISRuntime.WebMap
{
    /// <summary>
    ///   Provides UI with a simplified and normalized version of a web map.
    /// </summary>
    /// <remarks>
    ///   This class provides UI with an <see cref="Map" />
    ///   that can be used to display the webmap using its operational layers.
    ///   For convenience, the <see cref="WebMap" /> property reflects the webmap the user originally requested.
    ///   Layers taken from the webmap are normalized to a common spatial reference,
    ///   which is the spatial reference of the normalized web map
    ///   and will be different than the spatial reference stated in the
    ///   webmap. This normalized spatial reference is represented by the
    ///   <see cref="SpatialReference" /> property.
    /// </remarks>
    public class WebMapViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// This attached value ties each created layer to the webmap object it came from.
        /// </summary>
        internal static readonly DependencyProperty WebMapObjectProperty = DependencyProperty.RegisterAttached("WebMapObject", typeof(WebMapObject), typeof(WebMapViewModel), null);
        /// <summary>
        ///   Initializes a new instance of the <see cref="WebMapViewModel" /> class.
        /// </summary>
        /// <param name="arcGISPortal">An instance of <see cref="ArcGISPortal" />.</param>
        /// <param name="initialExtent">The viewmodel's extent. If not specified, an infinite envelope is used.</param>
        /// <param name="bingKey">A string containing a Bing maps key.</param>
        /// <remarks>
        ///   This constructor creates an empty <see cref="Map" /> and <see cref="WebMap" />.
        ///   The map and webmap can then be initialized using
        ///   CreateLayerAsync and adding the result to <see cref="LayersUnderReferenceLayers"/>
        ///   or <see cref="LayersAboveReferenceLayers"/>,
        ///   as appropriate.
        /// </remarks>
        public WebMapViewModel(ArcGISPortal arcGISPortal = null, Envelope initialExtent = null, string bingKey = null)
            : this()
        {
            // Without an initial extent, the whole-world range in WGS84 is used: longitude -180 to
            // 180 and latitude -85 to 85.
            var webmap = new WebMap
            {
                OperationalLayers = new ObservableCollection<WebMapLayer>(),
                Basemap = new Basemap { Layers = new ObservableCollection<WebMapLayer>() },
                InitialExtent = initialExtent ?? new Envelope(-180, -85, 180, 85, SpatialReferences.Wgs84)
            };
            // A constructor cannot await, so loading continues after it returns. WebMap and
            // BingKey are set before the first await inside.
            InitWebMapViewModel(webmap, arcGISPortal, CancellationToken.None, bingKey);
        }

        private readonly WebMapLayerCollection _layers = new WebMapLayerCollection();
        private readonly List<KeyValuePair<WebMapLayer, Exception>> _loadErrors = new List<KeyValuePair<WebMapLayer, Exception>>();
        private readonly List<KeyValuePair<WebMapLayer, LayerScaleRange>> _scaleRanges =
            new List<KeyValuePair<WebMapLayer, LayerScaleRange>>();

        private PropertyChangedObserver _webMapObserver;

        private WebMapViewModel()
        {
            // The map shows the combined collection, so the five sections appear as a single
            // ordered layer list.
            Map = new Map { Layers = _layers };
        }

        private async Task InitWebMapViewModel(WebMap webmap, ArcGISPortal arcGISPortal, CancellationToken cancellationToken, string bingKey = null)
        {
            WebMap = webmap;
            _bingKey = bingKey;
            // When no portal is given, one is created, and the wait for it happens before any
            // layer is loaded.
            ArcGISPortal = arcGISPortal ?? await ArcGISPortal.CreateAsync(null, cancellationToken, null);

            // retain a list reference or else we might not handle the observer correctly
            // if the user later changes Basemap
            // We don't care if Basemap is null or if Basemap.Layers is null
            IList<WebMapLayer> basemapLayers = WebMap.Basemap == null ? null : WebMap.Basemap.Layers;
            // The load starts before the observer is attached but runs until its first await only,
            // and the observer is attached before the load is awaited. Edits to the webmap during
            // loading are therefore handled.
            Task loadTask = LoadWebMapLayers(basemapLayers, WebMap.OperationalLayers, cancellationToken);

            _webMapObserver = new PropertyChangedObserver(null, webmap);
            _webMapObserver.NestedPropertyChanged += WebMapNestedPropertyChanged;

            await loadTask;
        }

        /// <summary>
        ///   Creates and loads a new instance of <see cref="WebMapViewModel" />.
        /// </summary>
        /// <param name="webMap">An instance of a webmap that specifies the webmap achitecture and content. Cannot be null.</param>
        /// <param name="arcGISPortal">An instance of <see cref="ArcGISPortal" />.</param>
        /// <param name="bingKey">A string containing a Bing maps key.</param>
        /// <returns>
        ///   An awaitable task.  When the task is complete,
        ///   the viewmodel's <see cref="Map" /> will have been created
        ///   and initialized with the layers from the WebMap,
        ///   and its <see cref="WebMap" /> property will hold a reference to <paramref name="webMap" />.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///   <paramref name="webMap" /> cannot be null.
        /// </exception>
        public static Task<WebMapViewModel> LoadAsync(WebMap webMap, ArcGISPortal arcGISPortal, string bingKey = null)
        {
            return LoadAsync(webMap, arcGISPortal, CancellationToken.None, bingKey);
        }

        /// <summary>
        ///   Creates and loads a new instance of <see cref="WebMapViewModel" />.
        /// </summary>
        /// <param name="webMap">An instance of a webmap that specifies the webmap achitecture and content. Cannot be null.</param>
        /// <param name="arcGISPortal">An instance of <see cref="ArcGISPortal" />.</param>
        /// <param name="cancellationToken">The cancellation token watched during loading.</param>
        /// <param name="bingKey">A string containing a Bing maps key.</param>
        /// <returns>
        ///   An awaitable task.  When the task is complete,
        ///   the viewmodel's <see cref="Map" /> will have been created
        ///   and initialized with the layers from the WebMap,
        ///   and its <see cref="WebMap" /> property will hold a reference to <paramref name="webMap" />.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///   <paramref name="webMap" /> cannot be null.
        /// </exception>
        public static Task<WebMapViewModel> LoadAsync(WebMap webMap, ArcGISPortal arcGISPortal, CancellationToken cancellationToken, string bingKey = null)
        {
            if (webMap == null)
            {
                throw new ArgumentNullException("webMap");
            }

            // The null check runs before the task is created, so a null webMap throws at the call
            // rather than from the task.
            return TaskHelper.FinalizeError(LoadAsyncImpl(webMap, arcGISPortal, cancellationToken, bingKey));
        }

        private static async Task<WebMapViewModel> LoadAsyncImpl(WebMap webMap, ArcGISPortal arcGISPortal, CancellationToken cancellationToken, string bingKey)
        {
            // The private constructor builds no default webmap; InitWebMapViewModel supplies the
            // one that was passed in.
            var webmap = new WebMapViewModel();
            await webmap.InitWebMapViewModel(webMap, arcGISPortal, cancellationToken, bingKey);
            return webmap;
        }

        /// <summary>
        ///   Returns the ArcGISPortal instance passed into this object's constructor.
        /// </summary>
        /// <remarks>
        ///   This property never returns null.
        /// </remarks>
        public ArcGISPortal ArcGISPortal { get; private set; }

        /// <summary>
        ///   The webmap object from which this viewmodel was defined.
        /// </summary>
        public WebMap WebMap { get; private set; }

        /// <summary>
        ///   A normalized <see cref="Map" />
        ///   instance.
        /// </summary>
        /// <remarks>
        ///   This property is set in the constructor.
        /// </remarks>
        public Map Map { get; private set; }

        /// <summary>
        ///   The spatial reference to which all <see cref="Map" />
        ///   layers are normalized.
        /// </summary>
        public SpatialReference SpatialReference { get; private set; }

        #region Basemap

        /// <summary>
        ///   Gets or sets the underlying webmap's basemap.
        /// </summary>
        /// <remarks>
        ///   This property can be null.
        /// </remarks>
        public Basemap Basemap
        {
            get
            {
                return WebMap.Basemap;
            }
            set
            {
                WebMap.Basemap = value;
            }
        }

        #endregion Basemap

        #region Operational Layers

        /// <summary>
        ///   Gets or sets the underlying webmap's operational layers.
        /// </summary>
        /// <remarks>
        ///   This property can be null.
        /// </remarks>
        public IList<WebMapLayer> OperationalLayers
        {
            get
            {
                return WebMap.OperationalLayers;
            }
            set
            {
                WebMap.OperationalLayers = value;
            }
        }

        #endregion Operational Layers

        #region layer collections

        /// <summary>
        /// Gets a collection of layers interleaved at the position where reference layers are displayed in a webmap.
        /// </summary>
        public LayerCollection LayersUnderReferenceLayers
        {
            get
            {
                return _layers.LayersUnderReferenceLayers;
            }
        }

        /// <summary>
        /// Gets a collection of layers interleaved above the reference layers but below the operational layers in a webmap.
        /// </summary>
        public LayerCollection LayersAboveReferenceLayers
        {
            get
            {
                return _layers.LayersAboveReferenceLayers;
            }
        }

        #endregion layer collections

        #region Layers Creation

        /// <summary>
        ///   Creates a Layer from the given <see cref="WebMapLayer" />.
        /// </summary>
        /// <param name="webMapLayer">The <see cref="WebMapLayer" /> to use for the configuration of the <see cref="Layer" />.</param>
        /// <returns>An awaitable task providing the <see cref="Layer" /> instance.</returns>
        public Task<Layer> CreateLayerAsync(WebMapLayer webMapLayer)
        {
            return CreateLayerAsync(webMapLayer, CancellationToken.None);
        }

        /// <summary>
        ///   Creates a Layer from the given <see cref="WebMapLayer" />.
        /// </summary>
        /// <param name="webMapLayer">The <see cref="WebMapLayer" /> to use for the configuration of the <see cref="Layer" />.</param>
        /// <param name="cancellationToken">The cancellation token watched during loading.</param>
        /// <returns>An awaitable task providing the <see cref="Layer" /> instance.</returns>
        public Task<Layer> CreateLayerAsync(WebMapLayer webMapLayer, CancellationToken cancellationToken)
        {
            if (webMapLayer == null)
            {
                throw new ArgumentNullException("webMapLayer");
            }

            return TaskHelper.FinalizeError(CreateLayerAsyncImpl(webMapLayer, cancellationToken));
        }

        private async Task<Layer> CreateLayerAsyncImpl(WebMapLayer webMapLayer, CancellationToken cancellationToken)
        {
            WebMapLayerLoader loader = new WebMapLayerLoader(ArcGISPortal, _bingKey);
            // The layer is created with the current spatial reference. It is not added to the map,
            // and no error or scale range is recorded for it.
            WebMapLayerLoader.LoadLayerResult result = await loader.LoadLayerAsync(webMapLayer, SpatialReference, cancellationToken);
            return result.Layer;
        }

        private string _bingKey;
        /// <summary>
        /// Gets the string Bingkey.
        /// </summary>
        public string BingKey
        {
            get { return _bingKey; }
        }

        #endregion Layers Creation

        #region RecommendedScales (MinScale and MaxScale)

        private double _recommendedMinScale;

        /// <summary>
        ///   Specifies the minimum scale of all normalized webmap layers.
        /// </summary>
        /// <remarks>
        ///   If none of the layers have a minimum scale specified, then
        ///   the value of this property will be <see cref="System.Double.PositiveInfinity" />.
        ///   When a layer is added, removed, or when the scale threshold
        ///   of any layer changes, this value will be updated.
        /// </remarks>
        public double RecommendedMinScale
        {
            get
            {
                return _recommendedMinScale;
            }
            private set
            {
                // The change notification is raised only on a real change. InitRecommendedScales
                // never assigns NaN, so the NaN inequality never causes a notification on every
                // call.
                if (_recommendedMinScale != value)
                {
                    _recommendedMinScale = value;
                    OnPropertyChanged("RecommendedMinScale");
                }
            }
        }

        private double _recommendedMaxScale;

        /// <summary>
        ///   Specifies the maximum scale of all normalized webmap layers.
        /// </summary>
        /// <remarks>
        ///   If none of the layers have a maximum scale specified, then
        ///   the value of this property will be 0.
        ///   When a layer is added, removed, or when the scale threshold
        ///   of any layer changes, this value will be updated.
        /// </remarks>
        public double RecommendedMaxScale
        {
            get
            {
                return _recommendedMaxScale;
            }
            private set
            {
                if (_recommendedMaxScale != value)
                {
                    _recommendedMaxScale = value;
                    OnPropertyChanged("RecommendedMaxScale");
                }
            }
        }

        private void InitRecommendedScales()
        {
            // These sentinels are what the properties hold when no layer sets a bound: infinity
            // for no minimum and 0 for no maximum.
            const double NoMinScale = Double.PositiveInfinity;
            const double NoMaxScale = 0.0;

            // NaN marks "nothing seen yet". Entries whose value for a bound is NaN are filtered
            // out, so they do not count toward that bound.
            double minScale = Double.NaN;
            double maxScale = Double.NaN;
            foreach (double d in _scaleRanges.Select(sr => sr.Value.MinScale).Where(d => !Double.IsNaN(d)))
            {
                double min = d;
                // A zero minimum means a layer has no minimum, so the result becomes infinity.
                // Because infinity is greater than any later value, the comparison below never
                // lowers it again.
                if (min == 0.0) // min == 0 indicates no minimum
                {
                    minScale = NoMinScale;
                }
                else if (!(minScale > min))
                {
                    // The comparison is true when minScale is still NaN or when min is not
                    // smaller, so the largest minimum wins. For example, minimums of 50000 and
                    // 200000 give 200000, and with a 0 among them the result is infinity.
                    minScale = min;
                }
            }

            foreach (double d in _scaleRanges.Select(sr => sr.Value.MaxScale).Where(d => !Double.IsNaN(d)))
            {
                double max = d;
                // The comparison is true when maxScale is still NaN or when max is not larger, so
                // the smallest maximum wins. For example, maximums of 5000 and 1000 give 1000, and
                // a 0 maximum gives 0. Together with the minimum, the result spans every layer's
                // range.
                if (!(maxScale < max))
                {
                    maxScale = max;
                }
            }

            if (Double.IsNaN(minScale)) // NaN indicates no minScale found, use NoMinScale
            {
                minScale = NoMinScale;
            }

            if (Double.IsNaN(maxScale)) // NaN indicates no max scale, use NoMaxScale
            {
                maxScale = NoMaxScale;
            }

            RecommendedMinScale = minScale;
            RecommendedMaxScale = maxScale;
        }

        #endregion RecommendedScales (MinScale and MaxScale)

        #region AddLayersWithErrors

        /// <summary>
        /// Gets a collection of errors encountered while loading layers.
        /// </summary>
        public IEnumerable<KeyValuePair<WebMapLayer, Exception>> LoadErrors
        {
            get { return _loadErrors; }
        }

        /// <summary>
        /// This event is raised only when an error is added; removals do not raise it.
        /// </summary>
        public event EventHandler<KeyValuePair<WebMapLayer, Exception>> LoadErrorsChanged;

        private void OnLoadErrorsChanged(KeyValuePair<WebMapLayer, Exception> kvp)
        {
            if (LoadErrorsChanged != null)
            {
                LoadErrorsChanged(this, kvp);
            }
        }

        private void AddLoadError(WebMapLayer webMapLayer, Exception error)
        {
            // Any existing entry is removed first, so each webmap layer has at most one load
            // error, and the newest one replaces the old.
            RemoveLoadError(webMapLayer);

            var pair = new KeyValuePair<WebMapLayer, Exception>(webMapLayer, error);
            _loadErrors.Add(pair);

            OnLoadErrorsChanged(pair);
        }

        private void RemoveLoadError(WebMapLayer webMapLayer)
        {
            // AddLoadError keeps keys unique, so removing the first match clears the layer's
            // error. A null key never matches.
            if (webMapLayer != null && _loadErrors.Any(pair => pair.Key == webMapLayer))
            {
                _loadErrors.Remove(_loadErrors.First(pair => pair.Key == webMapLayer));
            }
        }

        private void RemoveLoadErrors(LayerCollection layerCollection)
        {
            if (layerCollection != null)
            {
                foreach (Layer layer in layerCollection)
                {
                    RemoveLoadError(GetWebMapLayerFromLayer(layer));
                }
            }
        }

        #endregion AddLayersWithErrors

        #region Layer<MinRange MaxRange>

        private void AddScaleRange(WebMapLayer webMapLayer, double minScale, double maxScale)
        {
            // As with load errors, each webmap layer has at most one scale range, and the new
            // range replaces the old.
            RemoveScaleRange(webMapLayer);

            // When both bounds are NaN, no entry is stored, so the layer stops contributing to the
            // recommended scales.
            if (Double.IsNaN(minScale) && Double.IsNaN(maxScale))
            {
                // Do nothing if the range is empty.
                return;
            }

            var range = new LayerScaleRange(minScale, maxScale);

            var pair = new KeyValuePair<WebMapLayer, LayerScaleRange>(webMapLayer, range);
            _scaleRanges.Add(pair);
        }

        private void RemoveScaleRange(WebMapLayer webMapLayer)
        {
            if (webMapLayer != null && _scaleRanges.Any(pair => pair.Key == webMapLayer))
            {
                _scaleRanges.Remove(_scaleRanges.First(pair => pair.Key == webMapLayer));
            }
        }

        private void RemoveScaleRanges(IEnumerable<Layer> layers)
        {
            if (layers != null)
            {
                foreach (Layer layer in layers)
                {
                    RemoveScaleRange(GetWebMapLayerFromLayer(layer));
                }
            }
        }

        #endregion Layer<MinRange MaxRange>

        #region INotifyPropertyChanged Members

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members

        private async Task LoadWebMapLayers(IEnumerable<WebMapLayer> baseLayers, IEnumerable<WebMapLayer> operationalLayers, CancellationToken cancellationToken)
        {
            // The current spatial reference is passed only when the map already holds layers. An
            // empty map passes null, so the loaded layers decide the spatial reference.
            SpatialReference newSpatialReference = _layers.Any() ? SpatialReference : null;

            WebMapLayerLoader loader = new WebMapLayerLoader(ArcGISPortal, _bingKey);
            Tuple<IEnumerable<WebMapLayerLoader.LoadLayerResult>, SpatialReference> baseLayersResult = await loader.LoadLayersAsync(baseLayers, newSpatialReference, cancellationToken);
            newSpatialReference = baseLayersResult.Item2;
            IEnumerable<WebMapLayerLoader.LoadLayerResult> baseResults = baseLayersResult.Item1;
            // Operational layers are loaded with the spatial reference returned by the basemap
            // load, so both groups share one spatial reference.
            Tuple<IEnumerable<WebMapLayerLoader.LoadLayerResult>, SpatialReference> operationalLayersResult = await loader.LoadLayersAsync(operationalLayers, newSpatialReference, cancellationToken);
            newSpatialReference = operationalLayersResult.Item2;
            IEnumerable<WebMapLayerLoader.LoadLayerResult> operationalResults = operationalLayersResult.Item1;

            // SpatialReference has been determined.
            if (newSpatialReference != null && !SpatialReference.AreEqual(newSpatialReference, SpatialReference, false))
            {
                // normalize spatial reference on initialization only
                if (SpatialReference == null)
                {
                    // The spatial reference is replaced only while it is still unset or the map
                    // holds no layers. Layers added later keep the existing value.
                    SpatialReference = newSpatialReference;
                    OnPropertyChanged("SpatialReference");
                }
                else if (!_layers.Any())
                {
                    SpatialReference = newSpatialReference;
                    OnPropertyChanged("SpatialReference");
                }
            }

            Envelope extent = WebMap.InitialExtent;
            if (extent != null)
            {
                // The map's spatial reference and viewpoint are set only when the webmap has an
                // initial extent.
                Map.SpatialReference = SpatialReference;
                Map.InitialViewpoint = new Viewpoint(extent);
            }

            // Cancellation is checked after the spatial reference and viewpoint are set but before
            // any layer is added, so a cancelled load leaves the layer sections unchanged.
            cancellationToken.ThrowIfCancellationRequested();

            // Each section sits at a fixed offset in the combined collection, so these adds land
            // in their own sections whatever the call order is.
            AddBaseLayers(baseResults, false);
            AddOperationalLayers(operationalResults);
            AddBaseLayers(baseResults, true);

            // Reloaded layers are appended at the end of their section, so each section is put
            // back into webmap order, and the scales are then recomputed from the updated ranges.
            ReorderLayersFromWebMap();
            InitRecommendedScales();
        }

        /// <summary>
        ///   Adds the given layer results as either base or reference layers.
        ///   Ignores layers that do not match the basemap-ness of <paramref name="isReference" />.
        /// </summary>
        /// <param name="baseLayersResults">Results from layer creation.</param>
        /// <param name="isReference">True if designated to be reference layers.</param>
        private void AddBaseLayers(IEnumerable<WebMapLayerLoader.LoadLayerResult> baseLayersResults, bool isReference)
        {
            foreach (WebMapLayerLoader.LoadLayerResult baseResult in baseLayersResults)
            {
                WebMapLayer webMapLayer = baseResult.WebMapLayer;
                // The basemap check runs after the awaits. A layer removed from the basemap while
                // it was loading is dropped here, and no error is recorded for it. The reference
                // flag must match this pass, so each result is added exactly once across the two
                // calls.
                if (webMapLayer == null || webMapLayer.IsReference != isReference || !IsBasemapLayer(webMapLayer))
                {
                    continue;
                }

                Layer layer = baseResult.Layer;
                if (layer == null)
                {
                    // A result with no layer and no exception still gets an
                    // InvalidOperationException, so every entry in LoadErrors carries an
                    // exception.
                    Exception error = baseResult.Error ?? new InvalidOperationException(Resources.GetString("WebMap_CannotCreateLayer"));
                    AddLoadError(webMapLayer, error);
                }
                else
                {
                    RemoveLoadError(webMapLayer);

                    AddScaleRange(webMapLayer, baseResult.MinScale, baseResult.MaxScale);

                    // A layer without a display name takes the basemap title.
                    if (string.IsNullOrEmpty(layer.DisplayName) && WebMap.Basemap != null)
                    {
                        layer.DisplayName = WebMap.Basemap.Title;
                    }

                    PrepareLayerForAdding(layer);

                    if (isReference)
                    {
                        _layers.BaseReferenceLayers.Add(layer);
                    }
                    else
                    {
                        _layers.BaseLayers.Add(layer);
                    }
                }
            }
        }

        private void AddOperationalLayers(IEnumerable<WebMapLayerLoader.LoadLayerResult> operationalLayersResults)
        {
            foreach (WebMapLayerLoader.LoadLayerResult operationalResult in operationalLayersResults)
            {
                WebMapLayer webMapLayer = operationalResult.WebMapLayer;
                Layer layer = operationalResult.Layer;
                if (layer == null)
                {
                    Exception error = operationalResult.Error ?? new InvalidOperationException(Resources.GetString("WebMap_CannotCreateLayer"));
                    AddLoadError(webMapLayer, error);
                }
                else
                {
                    // The operational check runs after the awaits too, so layers removed from the
                    // webmap while loading are skipped without an error.
                    WebMapLayer currentWebMapLayer = GetWebMapLayerFromLayer(operationalResult.Layer);
                    if (IsOperationalLayer(currentWebMapLayer))
                    {
                        RemoveLoadError(webMapLayer);

                        AddScaleRange(webMapLayer, operationalResult.MinScale, operationalResult.MaxScale);

                        PrepareLayerForAdding(layer);

                        _layers.OperationalLayers.Add(layer);
                    }
                }
            }
        }

        private void PrepareLayerForAdding(Layer layer)
        {
            // GetLayerFromWebMapLayer searches the combined collection, which does not yet hold
            // the new layer. Any match is therefore an older layer for the same webmap layer, and
            // it is removed from every section so that a reload replaces it rather than
            // duplicating it.
            WebMapLayer webMapLayer = GetWebMapLayerFromLayer(layer);
            Layer existingLayer = GetLayerFromWebMapLayer(webMapLayer);
            if (existingLayer != null)
            {
                _layers.BaseLayers.Remove(existingLayer);
                _layers.OperationalLayers.Remove(existingLayer);
                _layers.BaseReferenceLayers.Remove(existingLayer);
            }
        }

        private void ReorderLayersFromWebMap()
        {
            ReorderBaseLayersFromWebMap(_layers.BaseLayers);
            ReorderBaseLayersFromWebMap(_layers.BaseReferenceLayers);
            ReorderOperationalLayersFromWebMap();
        }

        private void ReorderBaseLayersFromWebMap(LayerCollection layers)
        {
            if (WebMap == null || WebMap.Basemap == null || WebMap.Basemap.Layers == null)
            {
                return;
            }

            lock (layers)
            {
                int i = 0;
                foreach (WebMapLayer webmapLayer in WebMap.Basemap.Layers)
                {
                    // This is a single pass that places layers in webmap order. i is the next slot
                    // to fill: a match at i is kept, and a match further down is moved to i. For
                    // example, with webmap order A,B,C and layers C,A,B, A moves to 0 (giving
                    // A,C,B), then B moves to 1 (giving A,B,C), and C is already at 2. Layers with
                    // no matching webmap layer end up after the matched ones.
                    var item = layers.Select((l, index) => new { l, i = index })
                                     .FirstOrDefault(t => ReferenceEquals(GetWebMapLayerFromLayer(t.l), webmapLayer));
                    if (item != null)
                    {
                        if (item.i == i)
                        {
                            ++i;
                        }
                        else if (item.i > i)
                        {
                            // Removing and then inserting, instead of moving, raises Remove and
                            // Add, which UpdateCollection mirrors into the combined collection.
                            layers.RemoveAt(item.i);
                            layers.Insert(i++, item.l);
                        }
                    }
                }
            }
        }

        private void ReorderOperationalLayersFromWebMap()
        {
            if (WebMap == null || WebMap.OperationalLayers == null)
            {
                return;
            }

            LayerCollection layers = _layers.OperationalLayers;

            lock (layers)
            {
                // This uses the same placement pass as ReorderBaseLayersFromWebMap, applied to the
                // webmap's operational order.
                int i = 0;
                foreach (WebMapLayer webmapLayer in WebMap.OperationalLayers)
                {
                    var item = layers.Select((l, index) => new { l, i = index })
                                     .FirstOrDefault(t => ReferenceEquals(GetWebMapLayerFromLayer(t.l), webmapLayer));
                    if (item != null)
                    {
                        if (item.i == i)
                        {
                            ++i;
                        }
                        else if (item.i > i)
                        {
                            layers.RemoveAt(item.i);
                            layers.Insert(i++, item.l);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///   Determines whether the given layer is from
        ///   a webmap basemap layer.
        /// </summary>
        /// <param name="l">The layer.</param>
        /// <returns>
        ///   True if the layer is from a webmap base layer; otherwise false.
        /// </returns>
        /// <remarks>
        ///   This method returns false if the <see cref="WebMapLayer" />
        ///   corresponding to the given layer is from a webmap reference layer.
        ///   Use <see cref="WebMapLayer.IsReference" /> to determine the layer
        ///   reference-ness.
        /// </remarks>
        private bool IsBasemapLayer(Layer l)
        {
            WebMapLayer webMapLayer = GetWebMapLayerFromLayer(l);
            return IsBasemapLayer(webMapLayer);
        }

        private bool IsBasemapLayer(WebMapLayer webMapLayer)
        {
            // it is possible for BaseMap to be null
            // if user initializes viewmodel with only the constructor
            // or through Load() method --> we use LoadWebMapLayer instead.
            if (WebMap == null || WebMap.Basemap == null || WebMap.Basemap.Layers == null || webMapLayer == null)
            {
                return false;
            }

            return WebMap.Basemap.Layers.Contains(webMapLayer);
        }

        /// <summary>
        ///   Determines whether the given layer is from
        ///   a webmap operational layer.
        /// </summary>
        /// <param name="webMapLayer">The <see cref="WebMapLayer"/> used to create the original layer.</param>
        /// <returns>
        ///   True if the layer is from a webmap operational layer; otherwise false.
        /// </returns>
        /// <remarks>
        ///   This method returns false if the <see cref="WebMapLayer" />
        ///   corresponding to the given layer is from a webmap reference layer.
        ///   Use <see cref="WebMapLayer.IsReference" /> to determine the layer
        ///   reference-ness.
        /// </remarks>
        private bool IsOperationalLayer(WebMapLayer webMapLayer)
        {
            if (WebMap == null || WebMap.OperationalLayers == null || webMapLayer == null)
            {
                return false;
            }

            return WebMap.OperationalLayers.Contains(webMapLayer);
        }

        /// <summary>
        ///   Handles changes of the webmap's basemap and operational layers.
        /// </summary>
        private void WebMapNestedPropertyChanged(object sender, NestedPropertyChangedEventArgs e)
        {
            int count = e.PropertyChangedInfos.Count;
            string firstPropertyName = e.PropertyChangedInfos.First().PropertyName;

            // get basemap changed info
            // do whatever changed
            if (firstPropertyName == "Basemap")
            {
                // A path of length one under Basemap means the Basemap object itself was replaced,
                // so every base and reference layer is rebuilt from the new basemap.
                if (count == 1)
                {
                    // whole object changed
                    // Remove load errors
                    RemoveLoadErrors(_layers.BaseLayers);
                    RemoveLoadErrors(_layers.BaseReferenceLayers);

                    // Remove ScaleRanges
                    RemoveScaleRanges(_layers.BaseLayers);
                    RemoveScaleRanges(_layers.BaseReferenceLayers);

                    // Clear the layers
                    _layers.BaseLayers.Clear();
                    _layers.BaseReferenceLayers.Clear();

                    IList<WebMapLayer> basemapLayers = WebMap.Basemap == null ? null : WebMap.Basemap.Layers;
                    AddBasemapLayers(basemapLayers);

                    OnPropertyChanged("Basemap");
                }
                else if (count == 2)
                {
                    string secondPropertyName = e.PropertyChangedInfos[1].PropertyName;

                    // basemap layer collection changed
                    if (secondPropertyName == "Layers")
                    {
                        // it is possible for Basemap to be null
                        if (e.PropertyChangedType == PropertyChangedType.PropertyChanged) // reset
                        {
                            // Remove load errors
                            RemoveLoadErrors(_layers.BaseLayers);
                            RemoveLoadErrors(_layers.BaseReferenceLayers);

                            // Remove ScaleRanges
                            RemoveScaleRanges(_layers.BaseLayers);
                            RemoveScaleRanges(_layers.BaseReferenceLayers);

                            // Clear the layers
                            _layers.BaseLayers.Clear();
                            _layers.BaseReferenceLayers.Clear();

                            // LoadWebMapLayers is not awaited here, so this handler returns before
                            // the new layers are added. The load recomputes the recommended scales
                            // when it finishes.
                            IList<WebMapLayer> basemapLayers = WebMap.Basemap == null ? null : WebMap.Basemap.Layers;
                            // reset will have basemap null
                            // this call is expensive, and should only be called whenever a basemap changes
                            LoadWebMapLayers(basemapLayers, null, CancellationToken.None);
                        }
                        else
                        {
                            BaseLayersOnCollectionChanged(e.CollectionChangedEventArgs);
                        }
                    }
                    else if (secondPropertyName == "Title")
                    {
                        string title = WebMap.Basemap == null ? null : WebMap.Basemap.Title;

                        // Update DisplayName of layers.
                        foreach (Layer layer in _layers.BaseLayers)
                        {
                            WebMapLayer webMapLayer = GetWebMapLayerFromLayer(layer);
                            if (webMapLayer != null)
                            {
                                layer.DisplayName = string.IsNullOrEmpty(webMapLayer.Title) ? title : webMapLayer.Title;
                            }
                        }
                    }
                }
                else
                {
                    // In a path under Basemap, entry 0 is Basemap, entry 1 holds the changed
                    // webmap layer, and the remaining entries are the property path inside that
                    // layer.
                    WebMapLayer webMapLayer = e.PropertyChangedInfos[1].Value as WebMapLayer;
                    PropertyChangedInfo[] subPropertyChangedInfo = e.PropertyChangedInfos.Skip(2).ToArray();
                    OnWebMapLayerPropertyChanged(webMapLayer, subPropertyChangedInfo);
                }
            }
            // get operational layer changed info
            else if (firstPropertyName == "OperationalLayers")
            {
                if (count == 1)
                {
                    // The PropertyChanged type means the OperationalLayers list itself was
                    // replaced. Any other type carries collection-change arguments.
                    if (e.PropertyChangedType == PropertyChangedType.PropertyChanged) // reset
                    {
                        // Remove load errors
                        RemoveLoadErrors(_layers.OperationalLayers);

                        // Remove ScaleRanges
                        RemoveScaleRanges(_layers.OperationalLayers);

                        _layers.OperationalLayers.Clear();

                        // This resolves to the overload that takes webmap layers. It starts a load
                        // that is not awaited, and a null list adds nothing.
                        AddOperationalLayers(WebMap.OperationalLayers);

                        OnPropertyChanged("OperationalLayers");
                    }
                    else
                    {
                        OperationalLayersOnCollectionChanged(e.CollectionChangedEventArgs);
                    }
                }
                else
                {
                    // In a path under OperationalLayers, the changed webmap layer is taken from
                    // entry 0, and the entries after it are the property path inside that layer.
                    WebMapLayer webMapLayer = e.PropertyChangedInfos[0].Value as WebMapLayer;
                    PropertyChangedInfo[] subPropertyChangedInfo = e.PropertyChangedInfos.Skip(1).ToArray();

                    OnWebMapLayerPropertyChanged(webMapLayer, subPropertyChangedInfo);
                }
            }
        }

        /// <summary>
        ///   Applies a change of a webmap layer property to the corresponding layer,
        ///   or reloads the layer when the change cannot be applied directly.
        /// </summary>
        /// <param name="webMapLayer">WebMapLayer that changed.</param>
        /// <param name="propertyChangedInfo">The path of the changed property.</param>
        private void OnWebMapLayerPropertyChanged(WebMapLayer webMapLayer, PropertyChangedInfo[] propertyChangedInfo)
        {
            if (webMapLayer == null)
            {
                return;
            }

            // A webmap layer with no map layer, for example one that failed to load, is loaded
            // again rather than updated.
            Layer layerToUpdate = GetLayerFromWebMapLayer(webMapLayer);
            if (layerToUpdate == null)
            {
                // just reload the webmap layer
                LoadWebMapLayer(webMapLayer);
                return;
            }

            // get webmaplayer property that changed
            string propertyName = propertyChangedInfo.First().PropertyName;

            // do whatever webmaplayer changed
            if (propertyName == "Opacity")
            {
                layerToUpdate.Opacity = webMapLayer.Opacity;
            }
            else if (propertyName == "IsVisible")
            {
                layerToUpdate.IsVisible = webMapLayer.IsVisible;
            }
            else if (propertyChangedInfo.Last().PropertyName == "ShowLegend")
            {
                // ShowLegend is matched on the last path element because it can change inside a
                // FeatureCollection. The value is taken from the FeatureCollection when there is
                // one, which matches the write-back in OnLayerPropertyChanged.
                layerToUpdate.ShowLegend = webMapLayer.FeatureCollection != null ? webMapLayer.FeatureCollection.ShowLegend : webMapLayer.ShowLegend;
            }
            else if (propertyName == "Title")
            {
                layerToUpdate.DisplayName = webMapLayer.Title;

                // if webmaplayer is required to have a title, and basemap has title,
                // we can retrieve it from the webmap
                if (string.IsNullOrEmpty(layerToUpdate.DisplayName) && Basemap != null)
                {
                    // only use basemap title if webMapLayer is a basemap layer
                    if (IsBasemapLayer(layerToUpdate))
                    {
                        layerToUpdate.DisplayName = Basemap.Title;
                    }
                }
            }
            else if (propertyName == "Id")
            {
                layerToUpdate.ID = webMapLayer.Id;
            }
            else if (propertyName == "MaximumScale")
            {
                // Since WebMapLayer.MaximumScale setter will never
                // set negative values, we don't need the equality check here.
                if (webMapLayer.MaximumScale > Double.Epsilon && SpatialReference != null)
                {
                    // A maximum at or below Double.Epsilon, or the lack of a spatial reference,
                    // sets 0, which means no maximum.
                    layerToUpdate.MaxScale = webMapLayer.MaximumScale;
                }
                else
                {
                    layerToUpdate.MaxScale = 0.0;
                }
                // don't call AddScaleRange because we want to allow this layer to have no scale range
                // AddScaleRange would Remove the range if both min and max scale are effectively zero (no range)
            }
            else if (propertyName == "MinimumScale")
            {
                // A minimum outside the range from Double.Epsilon to Double.MaxValue, or the lack
                // of a spatial reference, sets infinity, which means no minimum.
                if (webMapLayer.MinimumScale > Double.Epsilon &&
                    webMapLayer.MinimumScale < Double.MaxValue &&
                    SpatialReference != null)
                {
                    layerToUpdate.MinScale = webMapLayer.MinimumScale;
                }
                else
                {
                    // MinScale has been set to non-finite value or invalid,
                    // just set it to infinity
                    layerToUpdate.MinScale = Double.PositiveInfinity;
                }

                // don't call AddScaleRange because we want to allow this layer to have no scale range
                // AddScaleRange would Remove the range if both min and max scale are effectively zero (no range)
            }
            else if (propertyName == "IsReference")
            {
                bool isReference = webMapLayer.IsReference;
                if (isReference)
                {
                    // Only base layers move to the reference section. The layer is appended there
                    // and then put back into webmap order.
                    Layer baseLayerToUpdate = _layers.BaseLayers.FirstOrDefault(l => GetWebMapLayerFromLayer(l) == webMapLayer);
                    if (baseLayerToUpdate != null)
                    {
                        _layers.BaseLayers.Remove(baseLayerToUpdate);
                        _layers.BaseReferenceLayers.Add(baseLayerToUpdate);
                        ReorderBaseLayersFromWebMap(_layers.BaseReferenceLayers);
                    }
                    else
                    {
                        // Don't move operational layers to reference layers.
                    }
                }
                else
                {
                    Layer baseReferenceLayerToUpdate = _layers.BaseReferenceLayers.FirstOrDefault(l => GetWebMapLayerFromLayer(l) == webMapLayer);
                    if (baseReferenceLayerToUpdate != null)
                    {
                        _layers.BaseReferenceLayers.Remove(baseReferenceLayerToUpdate);
                        _layers.BaseLayers.Add(baseReferenceLayerToUpdate);
                        ReorderBaseLayersFromWebMap(_layers.BaseLayers);
                    }
                    else
                    {
                        // Don't move operational layers to base layers.
                    }
                }
            }
            else if (propertyChangedInfo.Last().PropertyName == "Renderer" &&
                     (layerToUpdate is GraphicsLayer || layerToUpdate is GroupLayer || layerToUpdate is FeatureLayer))
            {
                // The drawing info is the value one step before Renderer in the path.
                var drawingInfo = propertyChangedInfo[propertyChangedInfo.Length - 2].Value as DrawingInfo;
                if (drawingInfo != null)
                {
                    // GraphicsLayer and FeatureLayer are tested first, so the group branch is
                    // reached only for a GroupLayer.
                    if (layerToUpdate is GraphicsLayer)
                    {
                        ((GraphicsLayer)layerToUpdate).Renderer = drawingInfo.Renderer;
                    }
                    else if (layerToUpdate is FeatureLayer)
                    {
                        ((FeatureLayer)layerToUpdate).Renderer = drawingInfo.Renderer;
                    }
                    else
                    {
                        // Check that there is a group layer and a feature info path.
                        if (propertyChangedInfo.Length >= 5)
                        {
                            // For a group layer, the path is expected to end with a feature
                            // collection, a sub-layer, one more step, the drawing info and the
                            // renderer. The sub-layer's index in the collection picks the child
                            // layer.
                            var subLayer = propertyChangedInfo[propertyChangedInfo.Length - 4].Value as WebMapSubLayer;
                            var collection = propertyChangedInfo[propertyChangedInfo.Length - 5].Value as FeatureCollection;
                            if (subLayer != null && collection != null && collection.SubLayers != null)
                            {
                                int index = collection.SubLayers.IndexOf(subLayer);
                                // The index is checked against the child count, because the
                                // group's children and the collection's sub-layers are separate
                                // lists.
                                if (index >= 0 && index < ((GroupLayer)layerToUpdate).ChildLayers.Count)
                                {
                                    var g = ((GroupLayer)layerToUpdate).ChildLayers[index] as GraphicsLayer;
                                    if (g != null)
                                    {
                                        g.Renderer = drawingInfo.Renderer;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // changing the url and type means the layer is invalid
                // we need to reload the layer
                _layers.BaseLayers.Remove(layerToUpdate);
                // The layer may be in any of the three sections, so it is removed from all of them
                // before the reload adds it again.
                _layers.OperationalLayers.Remove(layerToUpdate);
                _layers.BaseReferenceLayers.Remove(layerToUpdate);

                LoadWebMapLayer(webMapLayer);
            }
        }

        private void BaseLayersOnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            IEnumerable<WebMapLayer> newItems = null;
            IEnumerable<WebMapLayer> oldItems = null;

            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // Remove load errors
                    RemoveLoadErrors(_layers.BaseLayers);
                    RemoveLoadErrors(_layers.BaseReferenceLayers);

                    // Remove ScaleRanges
                    RemoveScaleRanges(_layers.BaseLayers);
                    RemoveScaleRanges(_layers.BaseReferenceLayers);

                    _layers.BaseLayers.Clear();
                    _layers.BaseReferenceLayers.Clear();

                    // On Reset, everything is reloaded from the basemap's current Layers list.
                    newItems = Basemap.Layers;
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    ReorderBaseLayersFromWebMap(_layers.BaseLayers);
                    ReorderBaseLayersFromWebMap(_layers.BaseReferenceLayers);
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    // Replace is not handled, so the basemap layer list must be changed by
                    // removing and adding items.
                    throw new NotSupportedException();

                default:
                    {
                        if (e.OldItems != null)
                        {
                            oldItems = e.OldItems.OfType<WebMapLayer>();
                        }

                        if (e.NewItems != null)
                        {
                            newItems = e.NewItems.OfType<WebMapLayer>();
                        }
                    }
                    break;
            }

            // Removals run first, so the errors and ranges of removed layers are gone before the
            // scales are recomputed.
            RemoveBasemapLayers(oldItems);

            // The load started here is not awaited. The scales recomputed below reflect only the
            // removals at first, and LoadWebMapLayers recomputes them again once the new layers
            // are in.
            AddBasemapLayers(newItems);

            // Recalculate recommended scales.
            InitRecommendedScales();
        }

        private void AddBasemapLayers(IEnumerable<WebMapLayer> newItems)
        {
            if (newItems != null)
            {
                LoadWebMapLayers(newItems, null, CancellationToken.None);
            }
        }

        private void RemoveBasemapLayers(IEnumerable<WebMapLayer> oldItems)
        {
            if (oldItems != null)
            {
                foreach (WebMapLayer webMapLayer in oldItems)
                {
                    RemoveLoadError(webMapLayer);
                    RemoveScaleRange(webMapLayer);
                }

                // The matches are copied to a list first, so the section is not modified while it
                // is being enumerated.
                List<Layer> layersToRemove = _layers.BaseLayers.Where(l => oldItems.Contains(GetWebMapLayerFromLayer(l))).ToList();
                foreach (Layer layerToRemove in layersToRemove)
                {
                    _layers.BaseLayers.Remove(layerToRemove);
                }

                layersToRemove = _layers.BaseReferenceLayers.Where(l => oldItems.Contains(GetWebMapLayerFromLayer(l))).ToList();
                foreach (Layer layerToRemove in layersToRemove)
                {
                    _layers.BaseReferenceLayers.Remove(layerToRemove);
                }
            }
        }

        private void OperationalLayersOnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            IEnumerable<WebMapLayer> newItems = null;
            IEnumerable<WebMapLayer> oldItems = null;

            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // Remove load errors
                    RemoveLoadErrors(_layers.OperationalLayers);

                    // Remove ScaleRanges
                    RemoveScaleRanges(_layers.OperationalLayers);

                    _layers.OperationalLayers.Clear();

                    newItems = OperationalLayers;
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    ReorderOperationalLayersFromWebMap();
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    throw new NotSupportedException();

                default:
                    {
                        if (e.OldItems != null)
                        {
                            oldItems = e.OldItems.OfType<WebMapLayer>();
                        }

                        if (e.NewItems != null)
                        {
                            newItems = e.NewItems.OfType<WebMapLayer>();
                        }
                    }
                    break;
            }

            RemoveOperationalLayers(oldItems);

            // As with basemap changes, the load is not awaited, and the scales are recomputed
            // again when it finishes.
            AddOperationalLayers(newItems);

            // Recalculate recommended scales.
            InitRecommendedScales();
        }

        private void AddOperationalLayers(IEnumerable<WebMapLayer> newItems)
        {
            if (newItems != null)
            {
                LoadWebMapLayers(null, newItems, CancellationToken.None);
            }
        }

        private void RemoveOperationalLayers(IEnumerable<WebMapLayer> oldItems)
        {
            if (oldItems != null)
            {
                foreach (WebMapLayer webMapLayer in oldItems)
                {
                    RemoveLoadError(webMapLayer);
                    RemoveScaleRange(webMapLayer);
                }

                List<Layer> layersToRemove = _layers.OperationalLayers.Where(l => oldItems.Contains(GetWebMapLayerFromLayer(l))).ToList();
                foreach (Layer layerToRemove in layersToRemove)
                {
                    _layers.OperationalLayers.Remove(layerToRemove);
                }
            }
        }

        /// <summary>
        /// Reloads the given webmaplayer instance and updates either BaseLayers or OperationalLayers.
        /// </summary>
        /// <param name="webMapLayer">WebMapLayer instance to reload.</param>
        /// <returns>Task instance that can be awaited until load is done.</returns>
        private Task LoadWebMapLayer(WebMapLayer webMapLayer)
        {
            // Any layer that is not in OperationalLayers is loaded as a basemap layer. If it is in
            // neither list, AddBaseLayers drops it.
            bool isBasemapLayer = OperationalLayers == null || !OperationalLayers.Contains(webMapLayer);
            if (isBasemapLayer)
            {
                return LoadWebMapLayers(new[] { webMapLayer }, null, CancellationToken.None);
            }
            else
            {
                return LoadWebMapLayers(null, new[] { webMapLayer }, CancellationToken.None);
            }
        }

        // Method that allows retrieval of original webmap layer from a layer.
        public static WebMapLayer GetWebMapLayerFromLayer(Layer layer)
        {
            // The link from a map layer to its webmap layer is the attached WebMapObject value.
            // Layers without it, such as user-added ones, give null.
            return layer == null ? null : layer.GetValue(WebMapObjectProperty) as WebMapLayer;
        }

        public Layer GetLayerFromWebMapLayer(WebMapLayer webMapLayer)
        {
            if (webMapLayer == null)
            {
                return null;
            }

            // The combined collection also holds user-added layers. The first match is returned,
            // searching base, operational, under-reference, reference and then above-reference
            // layers.
            IEnumerable<Layer> set = _layers.Where(l => GetWebMapLayerFromLayer(l) == webMapLayer);
            return set.FirstOrDefault();
        }

        private static WebMapSubLayer GetWebMapSubLayerFromLayer(Layer layer, IEnumerable<Layer> layers)
        {
            // Only top-level group layers in the given list are searched. The child's index in the
            // group is taken as its sub-layer index.
            GroupLayer groupLayer = layers.OfType<GroupLayer>().FirstOrDefault(g => g.ChildLayers != null && g.ChildLayers.Contains(layer));
            if (groupLayer == null)
            {
                return null;
            }

            int index = groupLayer.ChildLayers.IndexOf(layer);
            WebMapLayer webMapLayer = GetWebMapLayerFromLayer(groupLayer);
            // IndexOf is not negative here because Contains succeeded, so only the upper bound
            // needs checking.
            if (webMapLayer == null || webMapLayer.FeatureCollection == null || webMapLayer.FeatureCollection.SubLayers == null || webMapLayer.FeatureCollection.SubLayers.Count <= index)
            {
                return null;
            }

            WebMapSubLayer subLayer = webMapLayer.FeatureCollection.SubLayers[index];
            return subLayer;
        }

        /// <summary>
        ///   MapLayersCollection handles the operational layers from the webmap, and
        ///   interleaves both reference layers and base map layers around those layers.
        /// </summary>
        internal class WebMapLayerCollection : LayerCollection
        {
            /// <summary>
            /// The combined list is five sections in a fixed order: base, operational,
            /// under-reference, reference and above-reference layers.
            /// </summary>
            internal WebMapLayerCollection()
                : this(new LayerCollection(), new LayerCollection(), new LayerCollection())
            {
            }

            internal WebMapLayerCollection(LayerCollection baseLayers, LayerCollection baseRefLayers, LayerCollection operationalLayers)
            {
                BaseLayers = baseLayers;
                OperationalLayers = operationalLayers;
                LayersUnderReferenceLayers = new LayerCollection();
                BaseReferenceLayers = baseRefLayers;
                LayersAboveReferenceLayers = new LayerCollection();

                // add references to the base and op layers
                foreach (Layer layer in baseLayers)
                {
                    // Items is written directly, because the public mutators of this class throw.
                    Items.Add(layer);
                }

                foreach (Layer layer in OperationalLayers)
                {
                    Items.Add(layer);
                }

                foreach (Layer layer in LayersUnderReferenceLayers)
                {
                    Items.Add(layer);
                }

                foreach (Layer layer in BaseReferenceLayers)
                {
                    Items.Add(layer);
                }

                foreach (Layer layer in LayersAboveReferenceLayers)
                {
                    Items.Add(layer);
                }

                // The handlers are attached after the existing layers are copied, so the copy
                // raises no events.
                BaseLayers.CollectionChanged += BaseLayers_CollectionChanged;
                OperationalLayers.CollectionChanged += OperationalLayers_CollectionChanged;
                BaseReferenceLayers.CollectionChanged += BaseReferenceLayers_CollectionChanged;
                LayersUnderReferenceLayers.CollectionChanged += LayersUnderReferenceLayers_CollectionChanged;
                LayersAboveReferenceLayers.CollectionChanged += LayersAboveReferenceLayers_CollectionChanged;
            }

            private void BaseLayers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // base layers is ordered first
                UpdateCollection(e, 0);
            }

            private void OperationalLayers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // followed by all base layers
                UpdateCollection(e, BaseLayers.Count);
            }

            private void LayersUnderReferenceLayers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // followed by base layers and webmap operational layers in user-defined order
                UpdateCollection(e, (BaseLayers.Count + OperationalLayers.Count));
            }

            private void BaseReferenceLayers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // followed by base layers, webmap operational layers and layers under the reference layers in user-defined order
                UpdateCollection(e, (BaseLayers.Count + OperationalLayers.Count + LayersUnderReferenceLayers.Count));
            }

            private void LayersAboveReferenceLayers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // followed by base layers, webmap operational layers, layers under reference layers and reference layers
                // in user-defined order
                UpdateCollection(e, (BaseLayers.Count + OperationalLayers.Count + LayersUnderReferenceLayers.Count + BaseReferenceLayers.Count));
            }

            /// <summary>
            /// The offset is computed from the section counts after the change. Only sections
            /// ordered before the changed one are summed, and their counts do not move during this
            /// event.
            /// </summary>
            private void UpdateCollection(System.Collections.Specialized.NotifyCollectionChangedEventArgs e, int offset)
            {
                // Add, Remove and Reset are mirrored directly. Move and Replace are mirrored as a
                // removal of the old items followed by an insertion of the new items.
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove ||
                    e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace ||
                    e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)
                {
                    for (int i = 0; i < e.OldItems.Count; i++)
                    {
                        // Update the combined collection
                        var layer = e.OldItems[i] as Layer;
                        DetachPropertyChangeHandlers(layer);
                        // Each removal shifts the next old item into the same slot, so the index
                        // stays at offset plus OldStartingIndex rather than adding i.
                        Items.RemoveAt(offset + e.OldStartingIndex);
                        OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, (object)layer, offset + e.OldStartingIndex));
                    }
                }

                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add ||
                    e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace ||
                    e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)
                {
                    for (int i = 0; i < e.NewItems.Count; i++)
                    {
                        // Update the combined collection
                        var layer = e.NewItems[i] as Layer;
                        AttachPropertyChangeHandlers(layer);
                        // The combined index is the section offset plus the index inside the
                        // section. For example, with 2 base layers, 3 operational layers and 1
                        // layer under the reference layers, the first reference layer lands at 6.
                        Items.Insert(offset + i + e.NewStartingIndex, layer);
                        OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Add, (object)layer, offset + e.NewStartingIndex + i));
                    }
                }
                else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
                {
                    int totalItems = BaseLayers.Count + OperationalLayers.Count + LayersUnderReferenceLayers.Count + BaseReferenceLayers.Count + LayersAboveReferenceLayers.Count;

                    // Reset arrives after the section has been cleared, so the difference between
                    // this collection's Count and the section totals is the number of stale
                    // entries the cleared section still has here. For example, with 3 base layers
                    // cleared and 7 entries here, the totals are now 4, so 3 entries are removed
                    // starting at offset 0. This relies on the earlier sections' counts, and so
                    // the offset, being unchanged.
                    int numItemsToRemove = Count - totalItems;

                    for (int i = 0; i < numItemsToRemove; i++)
                    {
                        // Update the combined collection
                        Layer layer = Items[offset];
                        DetachPropertyChangeHandlers(layer);
                        Items.RemoveAt(offset);
                        OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, (object)layer, offset));
                    }
                }
            }

            private void AttachPropertyChangeHandlers(Layer layer)
            {
                // Child layers of a group are hooked too, so sub-layer edits reach their
                // WebMapSubLayer. Detaching must mirror this exactly, including the recursion.
                layer.PropertyChanged += OnLayerPropertyChanged;
                layer.AddPropertyChangedHandler("ShowLegend", OnLayerPropertyChanged);
                layer.AddPropertyChangedHandler("MinScale", OnLayerPropertyChanged);
                layer.AddPropertyChangedHandler("MaxScale", OnLayerPropertyChanged);
                layer.AddPropertyChangedHandler("Opacity", OnLayerPropertyChanged);
                layer.AddPropertyChangedHandler("IsVisible", OnLayerPropertyChanged);
                if (layer is GraphicsLayer || layer is FeatureLayer)
                {
                    layer.AddPropertyChangedHandler("Renderer", OnLayerPropertyChanged);
                }

                GroupLayer group = layer as GroupLayer;
                if (group != null && group.ChildLayers != null)
                {
                    foreach (Layer child in group.ChildLayers)
                    {
                        AttachPropertyChangeHandlers(child);
                    }
                }
            }

            private void DetachPropertyChangeHandlers(Layer layer)
            {
                layer.PropertyChanged -= OnLayerPropertyChanged;
                layer.RemovePropertyChangedHandler("ShowLegend", OnLayerPropertyChanged);
                layer.RemovePropertyChangedHandler("MinScale", OnLayerPropertyChanged);
                layer.RemovePropertyChangedHandler("MaxScale", OnLayerPropertyChanged);
                layer.RemovePropertyChangedHandler("Opacity", OnLayerPropertyChanged);
                layer.RemovePropertyChangedHandler("IsVisible", OnLayerPropertyChanged);
                if (layer is GraphicsLayer || layer is FeatureLayer)
                {
                    layer.RemovePropertyChangedHandler("Renderer", OnLayerPropertyChanged);
                }

                GroupLayer group = layer as GroupLayer;
                if (group != null && group.ChildLayers != null)
                {
                    foreach (Layer child in group.ChildLayers)
                    {
                        DetachPropertyChangeHandlers(child);
                    }
                }
            }

            private void OnLayerPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                Layer layer = sender as Layer;
                if (layer == null)
                {
                    return;
                }

                // This is the reverse direction, from map layer to webmap. Layers without their
                // own webmap layer are looked up as children of group layers in this collection.
                WebMapLayer wml = WebMapViewModel.GetWebMapLayerFromLayer(layer);
                // Attempt to find webmap sublayer if no webmap layer is found.
                if (wml == null)
                {
                    WebMapSubLayer wms = GetWebMapSubLayerFromLayer(layer, this);
                    if (wms == null)
                    {
                        return;
                    }
                    if (e.PropertyName == "ShowLegend")
                    {
                        wms.ShowLegend = layer.ShowLegend;
                    }

                    // Changes to renderers in graphics layers need to be propogated to WebMapSubLayers.
                    if (e.PropertyName == "Renderer" && layer is GraphicsLayer && layer.Status == LayerStatus.Initialized)
                    {
                        // A missing layer definition or drawing info is created so the renderer
                        // has somewhere to be stored. Renderer changes made before the layer is
                        // Initialized are not written back.
                        LayerDefinition layerDefinition = wms.LayerDefinition ?? new LayerDefinition();
                        DrawingInfo drawingInfo = layerDefinition.DrawingInfo ?? new DrawingInfo();
                        drawingInfo.Renderer = ((GraphicsLayer)layer).Renderer;
                        layerDefinition.DrawingInfo = drawingInfo;
                        wms.LayerDefinition = layerDefinition;
                    }
                    return;
                }

                if (e.PropertyName == "Opacity")
                {
                    wml.Opacity = layer.Opacity;
                }

                if (e.PropertyName == "IsVisible")
                {
                    wml.IsVisible = layer.IsVisible;
                }

                if (e.PropertyName == "ShowLegend")
                {
                    // ShowLegend is stored on the FeatureCollection when there is one, which
                    // matches how it is read when the webmap changes.
                    if (wml.FeatureCollection == null)
                    {
                        wml.ShowLegend = layer.ShowLegend;
                    }
                    else
                    {
                        wml.FeatureCollection.ShowLegend = layer.ShowLegend;
                    }
                }

                if (e.PropertyName == "ID")
                {
                    wml.Id = layer.ID;
                }

                // transform MaxScale to MaximumScale
                if (e.PropertyName == "MaxScale")
                {
                    // Layer MaxScale is written to the webmap layer's MaximumScale, and MinScale
                    // to MinimumScale.
                    wml.MaximumScale = layer.MaxScale;
                }

                // transform MinScale to MinimumScale
                if (e.PropertyName == "MinScale")
                {
                    wml.MinimumScale = layer.MinScale;
                }

                // Renderer
                if (e.PropertyName == "Renderer" && (layer is GraphicsLayer || layer is FeatureLayer) && layer.Status == LayerStatus.Initialized)
                {
                    {
                        LayerDefinition layerDefinition = wml.LayerDefinition ?? new LayerDefinition();
                        DrawingInfo drawingInfo = layerDefinition.DrawingInfo ?? new DrawingInfo();
                        drawingInfo.Renderer = layer is GraphicsLayer ? ((GraphicsLayer)layer).Renderer : ((FeatureLayer)layer).Renderer;
                        layerDefinition.DrawingInfo = drawingInfo;
                        wml.LayerDefinition = layerDefinition;
                    }
                }
            }

            internal LayerCollection BaseLayers { get; private set; }

            internal LayerCollection OperationalLayers { get; private set; }

            internal LayerCollection LayersUnderReferenceLayers { get; private set; }

            internal LayerCollection BaseReferenceLayers { get; private set; }

            internal LayerCollection LayersAboveReferenceLayers { get; private set; }

            /* Prevent modification of layer collections directly. */

            protected override void ClearItems()
            {
                // Direct writes to Items skip these overrides, so layers can only be changed
                // through the sections.
                throw new NotSupportedException(Resources.GetString("WebMapViewModel_CannotModifyLayers"));
            }

            protected override void InsertItem(int index, Layer item)
            {
                throw new NotSupportedException(Resources.GetString("WebMapViewModel_CannotModifyLayers"));
            }

            protected override void MoveItem(int oldIndex, int newIndex)
            {
                throw new NotSupportedException(Resources.GetString("WebMapViewModel_CannotModifyLayers"));
            }

            protected override void RemoveItem(int index)
            {
                throw new NotSupportedException(Resources.GetString("WebMapViewModel_CannotModifyLayers"));
            }

            protected override void SetItem(int index, Layer item)
            {
                throw new NotSupportedException(Resources.GetString("WebMapViewModel_CannotModifyLayers"));
            }
        }
    }
}
