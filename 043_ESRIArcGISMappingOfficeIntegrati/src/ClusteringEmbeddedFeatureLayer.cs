/*
 * Wraps a feature layer and a hidden graphics layer in one group layer so that point features can
 * be clustered in a separate layer, not by the feature layer itself. FromFeatureLayer or the
 * constructor builds the wrapper and its two children. Initialize adds the children and waits for
 * the source to initialize, and then sourceLayer_Initialized picks a path: the clustering path for
 * point geometry, or dropping the cluster layer for any other geometry. On the point path, each
 * clusterer change hides the source's graphics behind a DummyRenderer and feeds those graphics,
 * through a shared point data source, into the cluster layer. The Renderer property keeps one
 * renderer in step across the wrapper, the source and the cluster layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.FeatureService.Symbols;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.WebMap;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Group layer whose Source child holds the features and whose cluster child draws clusters;
    /// legends are answered by the wrapper, since both children report hidden legends.
    /// </summary>
    public class ClusteringEmbeddedFeatureLayer : GroupLayer
    {
        /// <summary>
        /// Clusterer currently attached to the source, or null when none is set or it does not
        /// implement IClustererEvents; only source_PropertyChanged assigns it, so it stays null for
        /// non-point layers and serves as the "clustering is active" flag.
        /// </summary>
        IClustererEvents clusterer;
        /// <summary>
        /// Set to null when the source is not point geometry or initialization fails, hence the
        /// null checks in most handlers.
        /// </summary>
        EmbeddedGraphicsLayer clusterLayer;
        /// <summary>
        /// Shared data source, configured once in InitClusterAcetateLayer and handed to the cluster
        /// layer whenever clustering is applied or the source finishes an update.
        /// </summary>
        PointDataSource dataSource = new PointDataSourceEx();
        /// <summary>
        /// Given to the source as its StylingHelper; renderer changes made on it flow back through
        /// styleDelegateHelper_PropertyChanged.
        /// </summary>
        GraphicsLayer styleDelegateHelper;
        /// <summary>
        /// Held here because, while clustering, the source carries a DummyRenderer rather than the
        /// real renderer.
        /// </summary>
        IRenderer targetRenderer;

        /// <summary>
        /// Copies display settings onto the wrapper and request settings onto Source. Only a custom
        /// renderer is copied here; otherwise the renderer is taken from the source once it
        /// initializes, in sourceLayer_Initialized.
        /// </summary>
        public static ClusteringEmbeddedFeatureLayer FromFeatureLayer(FeatureLayer source)
        {
            var lyr = new ClusteringEmbeddedFeatureLayer(source.Url, source.Mode, source.OutFields);
            lyr.Opacity = source.Opacity;
            lyr.MinimumResolution = source.MinimumResolution;
            lyr.MaximumResolution = source.MaximumResolution;
            lyr.ID = source.ID;
            lyr.Visible = source.Visible;

            if (source.Renderer != null && RendererExtensibility.GetIsCustomRenderer(source.Renderer))
            {
                var newRen = source.Renderer;
                SymbolJsonHelper.ConvertToImageFillSymbols(newRen);
                SymbolJsonHelper.AdjustSimpleMarkerSymbols(newRen);
                lyr.Renderer = newRen;
                lyr.Source.Renderer = newRen;
            }
            ClusterExtensibility.SetClusterer(lyr.Source, source.Clusterer);
            lyr.Source.Credentials = source.Credentials;
            lyr.Source.DisableClientCaching = source.DisableClientCaching;
            lyr.Source.OnDemandCacheSize = source.OnDemandCacheSize;
            lyr.Source.ProxyUrl = source.ProxyUrl;
            lyr.Source.Token = source.Token;
            lyr.Source.Where = source.Where;
            lyr.Source.ObjectIDs = source.ObjectIDs;
            lyr.Source.MaxAllowableOffset = source.MaxAllowableOffset;
            LayerExtensibility.SetLayerName(lyr, LayerExtensibility.GetLayerName(source));
            LayerExtensibility.SetUsesAGOLToken(lyr, LayerExtensibility.GetUsesAGOLToken(source));
            LayerExtensibility.SetItemId(lyr, LayerExtensibility.GetItemId(source));
            LayerExtensibility.SetIsSelected(lyr, LayerExtensibility.GetIsSelected(source));
            LayerExtensibility.SetIsUserCancelled(lyr, LayerExtensibility.GetIsUserCancelled(source));
            LayerExtensibility.SetIsReferenceLayer(lyr, LayerExtensibility.GetIsReferenceLayer(source));
            LayerExtensibility.SetVisibleInMapContents(lyr, LayerExtensibility.GetVisibleInMapContents(source));
            lyr.SetValue(Document.IsBaseMapProperty, source.GetValue(Document.IsBaseMapProperty));
            LayerExtensibility.SetLayerInfo(lyr, LayerExtensibility.GetLayerInfo((GraphicsLayer)source));
            LayerExtensibility.SetLayerMetadata(lyr, LayerExtensibility.GetLayerMetadata(source));
            if (lyr.Source != null)
                LayerExtensibility.SetAutoClusteringDisabled(lyr.Source, LayerExtensibility.GetAutoClusteringDisabled(source));
            return lyr;
        }

        /// <summary>
        /// Builds the children but does not add them; Initialize adds them. The cluster layer gets
        /// a new GUID id in "N" format (32 hex digits, no hyphens) and no legend entry.
        /// </summary>
        public ClusteringEmbeddedFeatureLayer(string url, FeatureLayer.QueryMode mode, OutFields outFields)
        {
            clusterLayer = new EmbeddedGraphicsLayer
                               {
                                   ID = Guid.NewGuid().ToString("N"),
                                   ShowLegend = false
                               };
            styleDelegateHelper = new GraphicsLayer();

            Source = new EmbeddedFeatureLayer
                         {
                             Url = url,
                             Mode = mode,
                             OutFields = outFields,
                             StylingHelper = styleDelegateHelper,
                             ShadowClusterLayer = clusterLayer
                         };
        }

        public EmbeddedFeatureLayer Source { get; private set; }

        /// <summary>
        /// Returns the cluster layer only while a clusterer is attached and the cluster layer is
        /// visible; otherwise returns Source, which is the only choice once clusterLayer is null.
        /// </summary>
        public GraphicsLayer CurrentRenderingLayer
        {
            get
            {
                if (clusterer != null && clusterLayer != null && clusterLayer.Visible)
                    return clusterLayer;
                return Source;
            }
        }

        /// <summary>
        /// For clustered point layers, loads the helper with the current renderer and a new
        /// PointDataSourceEx over the source's graphics in the map's spatial reference, so styling
        /// sees the real features even though the source draws the dummy renderer. It needs Map and
        /// Source.LayerInfo to be set.
        /// </summary>
        public GraphicsLayer StylingHelper
        {
            get
            {
                if (Source.LayerInfo.GeometryType == ESRI.ArcGIS.Client.Tasks.GeometryType.Point && clusterer != null)
                {
                    styleDelegateHelper.Renderer = Renderer;
                    styleDelegateHelper.GraphicsSource = null;
                    var ds = new PointDataSourceEx();
                    ds.DataSpatialReference = this.Map.SpatialReference;
                    ds.ItemsSource = Source.Graphics;
                    styleDelegateHelper.GraphicsSource = ds;
                    return styleDelegateHelper;
                }
                return Source;
            }
        }

        /// <summary>
        /// Ignores an unchanged value. It passes the renderer to Source only while the source has a
        /// real renderer (neither null nor dummy), so a clustered source keeps its dummy. It passes
        /// it to the cluster layer only while a clusterer is attached, then refreshes the legend.
        /// </summary>
        public IRenderer Renderer
        {
            get { return targetRenderer; }
            set
            {
                if (targetRenderer != value)
                {
                    targetRenderer = value;
                    if (Source.Renderer != value && Source.Renderer != null && !(Source.Renderer is DummyRenderer))
                    {
                        Source.Renderer = value;
                    }
                    if (clusterLayer != null && clusterer != null && clusterLayer.Renderer != value)
                    {
                        clusterLayer.Renderer = value;
                        UpdateLegend();
                    }
                }
            }
        }

        /// <summary>
        /// Defers base.Initialize until the source reports success or failure, unless no source is
        /// found, in which case base.Initialize runs at once. Source is normally set by the
        /// constructor; otherwise the first EmbeddedFeatureLayer child is used.
        /// </summary>
        public override void Initialize()
        {
            InitializationFailed += OnInitializationFailed;
            if (Source == null)
                Source = ChildLayers.OfType<EmbeddedFeatureLayer>().FirstOrDefault();
            if (Source != null)
            {
                Source.Initialized += sourceLayer_Initialized;
                Source.InitializationFailed += source_InitializationFailed;
                if (!ChildLayers.Contains(Source))
                {
                    ChildLayers.Add(Source);
                }
                ChildLayers.Add(clusterLayer);

                if (!Source.IsInitialized)
                {
                    Source.Initialize();
                }
                else
                {
                    // An already initialized source will not raise its events again, so the
                    // handlers are removed and then called directly.
                    Source.Initialized -= sourceLayer_Initialized;
                    Source.InitializationFailed -= source_InitializationFailed;
                    sourceLayer_Initialized(Source, new EventArgs());
                    if (Source.InitializationFailure != null)
                        source_InitializationFailed(Source, new EventArgs());
                }
            }
            else base.Initialize();
        }

        /// <summary>
        /// Builds the legend from a throwaway EmbeddedFeatureLayer that carries the wrapper's
        /// renderer and the source's clusterer, because the real children answer with a hidden
        /// legend. InternalQueryLegendInfos reaches the normal FeatureLayer legend. Without a real
        /// renderer, legend items are dropped, and an empty layer name falls back to
        /// Source.DisplayName.
        /// </summary>
        public override void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            var queryRenderer = new Action(() =>
            {
                var legendQueryLayer = new EmbeddedFeatureLayer
                                           {
                                               Renderer = Renderer
                                           };
                legendQueryLayer.Clusterer = Source.Clusterer;
                legendQueryLayer.InternalQueryLegendInfos(info =>
                                            {
                                                if (callback != null)
                                                {
                                                    if (legendQueryLayer.Renderer == null || legendQueryLayer.Renderer is DummyRenderer)
                                                        info.LegendItemInfos = null;
                                                    if (string.IsNullOrEmpty(info.LayerName))
                                                        info.LayerName = Source.DisplayName;
                                                    callback(info);
                                                }
                                            },
                                                           err =>
                                                           {
                                                               if (errorCallback != null)
                                                                   errorCallback(err);
                                                           });
            });

            if (!Source.IsInitialized)
            {
                // Before querying, a source that is not yet initialized has its real renderer
                // copied into Renderer once it initializes; a dummy renderer is not copied.
                Source.Initialized += (s, e) =>
                {
                    if (Source.Renderer != null && !(Source.Renderer is DummyRenderer))
                        Renderer = Source.Renderer;
                    queryRenderer();
                };
            }
            else queryRenderer();
        }

        public override Envelope FullExtent
        {
            get { return Source != null ? Source.FullExtent : base.FullExtent; }
            protected set { base.FullExtent = value; }
        }

        /// <summary>
        /// Raises the group's child-layer change notification with empty args; called after every
        /// renderer or clusterer change that alters what the legend should show.
        /// </summary>
        private void UpdateLegend()
        {
            this.OnChildLayersChanged(new DependencyPropertyChangedEventArgs());
        }

        /// <summary>
        /// Points the shared data source at the source's graphics, reading X and Y from each
        /// graphic's Geometry in the map's spatial reference, so Map must be set. With
        /// RendererTakesPrecedence false, a graphic's own symbol is used over the renderer. The
        /// cluster layer starts visible only if the source already has a clusterer.
        /// </summary>
        private void InitClusterAcetateLayer()
        {
            var ds = dataSource;
            ds.DataSpatialReference = this.Map.SpatialReference;
            ds.ItemsSource = Source.Graphics;
            ds.XCoordinateBinding = new Binding("Geometry.X");
            ds.YCoordinateBinding = new Binding("Geometry.Y");
            clusterLayer.Renderer = Renderer;
            clusterLayer.RendererTakesPrecedence = false;
            clusterLayer.Visible = Source.Clusterer != null;
        }

        /// <summary>
        /// Runs once. It takes the wrapper's own failure or else the source's, records the message,
        /// and detaches the cluster layer from both the group and the source.
        /// </summary>
        private void OnInitializationFailed(object sender, EventArgs e)
        {
            this.InitializationFailed -= OnInitializationFailed;
            var err = this.InitializationFailure ?? Source.InitializationFailure;
            if (err != null)
            {
                LayerExtensibility.SetErrorMessage(this, err.Message);
                LayerExtensibility.SetInitializationFailed(this, true);
                if (clusterLayer != null)
                {
                    ChildLayers.Remove(clusterLayer);
                }
                clusterLayer = null;
                Source.ShadowClusterLayer = null;
            }
        }

        /// <summary>
        /// Copies the source's failure onto the wrapper and finishes base initialization, so the
        /// wrapper reports the failure too.
        /// </summary>
        private void source_InitializationFailed(object sender, EventArgs e)
        {
            Source.Initialized -= sourceLayer_Initialized;
            Source.InitializationFailed -= source_InitializationFailed;
            this.InitializationFailure = Source.InitializationFailure;
            if (!this.IsInitialized)
                base.Initialize();
        }

        /// <summary>
        /// Does nothing further when the source failed; that case is handled by
        /// source_InitializationFailed.
        /// </summary>
        private void sourceLayer_Initialized(object sender, EventArgs e)
        {
            Source.Initialized -= sourceLayer_Initialized;
            Source.ShowLegend = false;
            this.InitializationFailure = Source.InitializationFailure;
            if (Source.InitializationFailure == null)
            {
                if (Source.Renderer != null)
                {
                    SymbolJsonHelper.ConvertToImageFillSymbols(Source.Renderer);
                    SymbolJsonHelper.AdjustSimpleMarkerSymbols(Source.Renderer);
                }

                Renderer = Source.Renderer;
                if (Source.LayerInfo.GeometryType == ESRI.ArcGIS.Client.Tasks.GeometryType.Point)
                {
                    //handling clusterer manually - not using the shadow cluster layer
                    var clstr = Source.Clusterer;
                    // Clearing the clusterer and then setting it again after subscribing makes
                    // source_PropertyChanged see a "Clusterer" change, so the clustering setup
                    // also runs for the clusterer the source started with.
                    Source.Clusterer = null;
                    Source.UpdateCompleted += source_UpdateCompleted;
                    Source.PropertyChanged += source_PropertyChanged;
                    Source.Clusterer = clstr;

                    InitClusterAcetateLayer();

                    if (Source.Clusterer != null)
                    {
                        UpdateLegend();
                    }
                }
                else
                {
                    // Non-point layers are never clustered here, so only renderer changes are
                    // tracked and the cluster layer is discarded.
                    Source.PropertyChanged += source_PropertyChanged;
                    ChildLayers.Remove(clusterLayer);
                    clusterLayer = null;
                    Source.ShadowClusterLayer = null;
                }
                // NaN or infinite resolution limits on the wrapper are replaced with the source's
                // limits.
                if (double.IsNaN(MinimumResolution) || double.IsInfinity(MinimumResolution))
                    MinimumResolution = Source.MinimumResolution;
                if (double.IsNaN(MaximumResolution) || double.IsInfinity(MaximumResolution))
                    MaximumResolution = Source.MaximumResolution;
                styleDelegateHelper.PropertyChanged += styleDelegateHelper_PropertyChanged;
                base.Initialize();
            }
        }

        /// <summary>
        /// After the source refreshes its features, the cluster layer is given the shared data
        /// source again while clustering, and is cleared otherwise.
        /// </summary>
        private void source_UpdateCompleted(object sender, EventArgs e)
        {
            if (clusterer != null)
            {
                styleDelegateHelper.GraphicsSource = null;
                if (clusterLayer != null)
                    clusterLayer.UpdateDataSource(dataSource);
            }
            else if (clusterLayer != null)
            {
                clusterLayer.UpdateDataSource(null);
            }
        }

        /// <summary>
        /// Point layers track renderer and clusterer changes; other layers track renderer changes
        /// only. A DummyRenderer change is ignored because this handler sets it itself. For
        /// example, attaching a clusterer sets Source.Renderer to a dummy, which raises "Renderer"
        /// again, and that event must not overwrite the real renderer held in Renderer.
        /// </summary>
        private void source_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (Source.LayerInfo.GeometryType == ESRI.ArcGIS.Client.Tasks.GeometryType.Point)
            {
                if (e.PropertyName == "Renderer")
                {
                    if (!(Source.Renderer is DummyRenderer))
                    {
                        if (Renderer != Source.Renderer)
                        {
                            Renderer = Source.Renderer;
                        }
                        UpdateLegend();
                    }
                }
                else if (e.PropertyName == "Clusterer")
                {
                    // The old clusterer is stopped and detached before the new one is read, so a
                    // late ClusterCompleted or LegendChanged from it does not reach this layer.
                    if (clusterer != null)
                    {
                        ((Clusterer)clusterer).CancelAsync();
                        clusterer.ClusterCompleted -= clusterer_ClusterCompleted;
                        if (clusterer is NativeFlareClusterer)
                            ((ILegendSupport)clusterer).LegendChanged -= clusterer_LegendChanged;
                    }
                    clusterer = Source.Clusterer as IClustererEvents;
                    // While clustering, the real renderer moves to the cluster layer and the
                    // source draws near-invisible markers, so each feature shows only through its
                    // cluster.
                    if (clusterer != null)
                    {
                        clusterLayer.Renderer = Renderer;
                        Source.Renderer = new DummyRenderer();
                        styleDelegateHelper.GraphicsSource = null;
                        clusterer.ClusterCompleted += clusterer_ClusterCompleted;
                        ClusterExtensibility.SetClusterer(clusterLayer, Source.Clusterer);
                        clusterLayer.UpdateDataSource(dataSource);
                        clusterLayer.Visible = true;
                        if (clusterer is NativeFlareClusterer)
                            ((ILegendSupport)clusterer).LegendChanged += clusterer_LegendChanged;
                    }
                    else
                    {
                        clusterLayer.Visible = false;
                        ClusterExtensibility.SetClusterer(clusterLayer, null);
                        clusterLayer.UpdateDataSource(null);
                        Source.Renderer = Renderer;
                        clusterLayer.Renderer = null;
                    }
                    UpdateLegend();
                }
            }
            else
            {
                if (e.PropertyName == "Renderer" && Renderer != Source.Renderer)
                {
                    Renderer = Source.Renderer;
                    UpdateLegend();
                }
            }
        }

        void clusterer_LegendChanged(object sender, EventArgs e)
        {
            UpdateLegend();
        }

        /// <summary>
        /// After each clustering run the renderer is applied to the cluster layer again, and the
        /// helper's source is cleared so that StylingHelper rebuilds it next time.
        /// </summary>
        void clusterer_ClusterCompleted(object sender, ClusterEventArgs e)
        {
            styleDelegateHelper.GraphicsSource = null;
            clusterLayer.Renderer = Renderer;
        }

        /// <summary>
        /// The Renderer setter's equality check ends the round trip when StylingHelper itself
        /// assigns Renderer to the helper.
        /// </summary>
        void styleDelegateHelper_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Renderer")
            {
                if (styleDelegateHelper.Renderer != Renderer)
                    Renderer = styleDelegateHelper.Renderer;
            }
        }

        /// <summary>
        /// Gives every graphic the same transparent marker of size 1, so source graphics stay in
        /// the layer but are not visibly drawn.
        /// </summary>
        public class DummyRenderer : IRenderer, IJsonSerializable
        {
            readonly ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol sms = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol
            {
                Size = 1,
                Color = new SolidColorBrush(Colors.Transparent)
            };
            
            public Symbol GetSymbol(Graphic graphic)
            {
                return sms;
            }

            public string ToJson()
            {
                // Doubled braces are escapes for string.Format; the result is a "simple" renderer
                // JSON holding the marker's JSON with an empty label and description.
                return string.Format(@"{{""type"" : ""simple"", ""symbol"" :  {0}, ""label"" : """", ""description"" : """"}}", sms.ToJson());
            }
        }
    }

    /// <summary>
    /// Feature layer whose public legend is hidden, so only the wrapping group appears in legends;
    /// InternalQueryLegendInfos still reaches the FeatureLayer legend.
    /// </summary>
    public class EmbeddedFeatureLayer : FeatureLayer
    {
        public override void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            if (callback != null)
                callback(new LayerLegendInfo
                             {
                                 IsHidden = true
                             });
        }

        internal void InternalQueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            base.QueryLegendInfos(callback, errorCallback);
        }

        internal GraphicsLayer StylingHelper { get; set; }
        internal GraphicsLayer ShadowClusterLayer { get; set; }
    }

    /// <summary>
    /// Batch-update graphics layer that shows cluster output and also hides its own legend.
    /// </summary>
    public class EmbeddedGraphicsLayer : BatchUpdateGraphicsLayer
    {
        public override void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            if (callback != null)
                callback(new LayerLegendInfo
                             {
                                 IsHidden = true
                             });
        }

        internal void InternalQueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            base.QueryLegendInfos(callback, errorCallback);
        }

        /// <summary>
        /// Replaces the layer's contents with the given graphics; null or an empty sequence clears
        /// it instead.
        /// </summary>
        internal void UpdateDataSource(IEnumerable<Graphic> dataGraphics)
        {
            if (dataGraphics != null && dataGraphics.Any())
            {
                DataSource.Replace(dataGraphics);
            }
            else
            {
                DataSource.Clear();
            }
        }
    }
}
