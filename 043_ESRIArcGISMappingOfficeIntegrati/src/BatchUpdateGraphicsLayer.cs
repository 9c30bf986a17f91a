using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A descendent of the <see cref="GraphicsLayer" /> that is optimized for a high volume of spatially distinct
    /// clusters, or features.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Because the higher level collections do not have change notification mechanisms, we utilize a 
    /// mediator collection that does, the <see cref="BatchGraphicDataSource" />. 
    /// </para>
    /// </remarks>
    public abstract class BatchUpdateGraphicsLayer : GraphicsLayer, IRendererConfiguration
    {
        #region Private  Members
        /// <summary>
        /// Created lazily by BatchAddGraphics or DataSource; while null, DataGraphicsCount falls
        /// back to Graphics.Count and ReadOnlyGraphics is empty.
        /// </summary>
        private BatchGraphicDataSource dataGraphics;
        private bool runtimeError;
        /// <summary>
        /// Map resolution at which clustering is requested; NaN until a map is assigned or its
        /// extent changes.
        /// </summary>
        private double clusterResolution = double.NaN;                        // "Cluster at this resolution"
        /// <summary>
        /// Holds the last cluster results together with the resolution they were built at; stays
        /// null until the first clustering completes.
        /// </summary>
        private ClusterableDataSource clusterCache = null;

        private SpatialReference sref;            // Spatial Reference of the clusterable graphics
        private Envelope mapExtent;

        private WebMercatorProjectionService webMercatorProjection;
        #endregion

        public BatchUpdateGraphicsLayer()
        {
            // Use transparent selection color by default.
            SelectionColor = new SolidColorBrush(Colors.Transparent);
        }

        #region Cluster  Controls

        /// <summary>
        /// Add the collection of <see cref="Graphic" /> objects to the layer.
        /// </summary>
        /// <param name="graphics"></param>
        protected void BatchAddGraphics(IEnumerable<Graphic> graphics)
        {
            // Empty or null input leaves the layer untouched and creates no data source.
            if (graphics == null || !graphics.Any())
            {
                return;
            }

            if (dataGraphics == null)
            {
                dataGraphics = new BatchGraphicDataSource(null);
                dataGraphics.CollectionChanged += dataGraphics_CollectionChanged;
            }

            // Subscribed only for the duration of the add, so errors raised by the display while
            // the batch is applied go to RuntimeErrors_ExceptionThrown; the finally block always
            // removes the handler, even if AddRange throws.
            RuntimeErrors.ExceptionThrown += RuntimeErrors_ExceptionThrown;

            try
            {
                dataGraphics.AddRange(graphics);

                if (!LayerExtensibility.GetAutoClusteringDisabled(this))
                {
                    if (Clusterer == null)
                    {
                        // A default clusterer is chosen only when the first graphic is a point and
                        // the set holds more than 500 graphics; mixed geometries are judged by the
                        // first item alone.
                        if (dataGraphics.First().Geometry is MapPoint && dataGraphics.Count() > 500)
                        {
                            Clusterer = dataGraphics.First().Geometry is MapPoint && dataGraphics.Count() > 500 ? SymbolUtils.GetDefaultClusterer(Map) : null;
                        }
                    }
                }

                if (this.GraphicsSource == null)
                {
                    // A GraphicsSource that is already set is left alone. If the cache has not
                    // been built yet, this sets GraphicsSource to null, and
                    // clusterer_ClusteringCompleted assigns the cache later.
                    this.GraphicsSource = (Clusterer != null && Clusterer is IClustererEvents) ? clusterCache : dataGraphics;
                }
            }
            finally
            {
                RuntimeErrors.ExceptionThrown -= RuntimeErrors_ExceptionThrown;
            }
        }

        /// <summary>
        /// Removes the collection of <see cref="Graphic" /> objects from the layer.
        /// </summary>
        /// <param name="graphics"></param>
        protected void BatchRemoveGraphics(IEnumerable<Graphic> graphics)
        {
            if (dataGraphics != null && graphics != null && graphics.Any())
            {
                // Detached so each Remove raises no notification of its own; a single Reset below
                // triggers one re-projection and re-cluster for the whole batch.
                dataGraphics.CollectionChanged -= dataGraphics_CollectionChanged;

                bool dataChanged = false;

                foreach (var g in graphics)
                {
                    dataChanged |= dataGraphics.Remove(g);
                }

                // Reset is raised only if at least one graphic was actually present and removed.
                if (dataChanged)
                {
                    dataGraphics_CollectionChanged(dataGraphics, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }

                // Re-attached so later changes to the data source are handled again.
                dataGraphics.CollectionChanged += dataGraphics_CollectionChanged;
            }
        }
        #endregion

        private void RuntimeErrors_ExceptionThrown(string message, Layer sourceLayer)
        {
            // Only react to errors raised for this layer.
            if (sourceLayer == this)
            {
                // Detaching the source stops the layer from drawing after a display error.
                GraphicsSource = null;
                // The flag is never reset, so the message and prompt appear at most once for the
                // life of the layer.
                if (!runtimeError)
                {
                    runtimeError = true;

                    this.SetErrorMessageThreadSafe(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.AcceleratedDisplayLayerError);
                    // The prompt must be shown on the UI thread; Invoke blocks the raising thread
                    // until the user answers.
                    if (CheckAccess())
                    {
                        ReportHardwareAccelerationError();
                    }
                    else
                    {
                        Dispatcher.Invoke(
                            new Action(
                                () =>
                                {
                                    ReportHardwareAccelerationError();
                                }));
                    }
                }
            }
        }

        private void ReportHardwareAccelerationError()
        {
            // The prompt is shown only when accelerated display is enabled both on the map and in
            // the settings.
            if (Map.UseAcceleratedDisplay && ApplicationSettings.Instance.EnableAcceleratedDisplay)
            {
                RTLHelper.Instance.WindowsMessageBox(
                    string.Format(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.AcceleratedDisplayErrorPrompt, System.Environment.NewLine),
                    string.Format(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.AcceleratedDisplayErrorCaption, LayerExtensibility.GetLayerName(this)),
                    MessageBoxButton.YesNo);
            }
        }

        #region Public  Properties
        /// <summary>
        /// Gets the read-only collection of all data graphics available at this point in time.
        /// </summary>
        public IEnumerable<Graphic> ReadOnlyGraphics
        {
            get
            {
                if (dataGraphics != null)
                {
                    return dataGraphics.AsReadOnly();
                }

                return Enumerable.Empty<Graphic>();
            }
        }
        #endregion

        #region Protected  Properties
        /// <summary>
        /// Gets a reference to the internal <see cref="BatchGraphicDataSource" /> wrapping the collection of
        /// graphics features.
        /// </summary>
        protected internal BatchGraphicDataSource DataSource
        {
            get
            {
                if (dataGraphics == null)
                {
                    dataGraphics = new BatchGraphicDataSource(null);
                    dataGraphics.CollectionChanged += new NotifyCollectionChangedEventHandler(dataGraphics_CollectionChanged);
                }

                return dataGraphics;
            }
        }

        /// <summary>
        /// Gets the total amount of data graphics, whether in cluster of not.
        /// </summary>
        protected int DataGraphicsCount
        {
            get
            {
                if (dataGraphics == null)
                {
                    return Graphics.Count;
                }
                return dataGraphics.Count();
            }
        }

        /// <summary>
        /// Gets the currently selected data graphics.
        /// </summary>
        public IEnumerable<Graphic> SelectedDataGraphics
        {
            get
            {
                // Combines the layer's own selection with selected items in the data source;
                // touching DataSource creates it if it does not exist yet.
                return SelectedGraphics.Concat(DataSource.Where(g => g.Selected));
            }
        }
        #endregion

        #region Event  Handlers

        /// <summary>
        ///  Fired when the underlying data collection notifies that a change has been made. The data is then
        ///  re-projected and re-clustered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGraphics_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Invalidate the cache to force a re-cluster. When no data is left, cancel pending work and
            // clear the cached clusters.
            if (clusterCache != null)
            {
                // A NaN resolution makes the next Cluster(resolution, extent) call treat the cache
                // as stale.
                clusterCache.Resolution = double.NaN;
            }
            // When the last graphic is removed, pending projection and clustering are cancelled
            // and the cache is emptied, so old clusters stop showing.
            if (this.dataGraphics != null
                    && !this.dataGraphics.Any()
                    && this.Clusterer != null
                    && this.Clusterer is IClustererEvents)
            {
                this.Clusterer.CancelAsync();
                if (this.webMercatorProjection != null && this.webMercatorProjection.IsBusy)
                {
                    this.webMercatorProjection.CancelAsync();
                }
                if (clusterCache != null)
                {
                    clusterCache.Clear();
                }
            }

            // Only cluster while the this layer is enabled. Don't cluster if the Map hasn't been
            // assigned.
            if (Map != null && Visible)
            {
                // Passes sref, so the overload that projects and re-clusters runs directly and
                // skips the resolution-tolerance check.
                Cluster(clusterResolution, sref);
            }
        }

        /// <summary>
        ///  This is called when the layer is added to a map, or replaced in the future.
        /// </summary>
        /// <param name="oldMap"></param>
        /// <param name="newMap"></param>
        protected override void OnMapChanged(Map oldMap, Map newMap)
        {
            base.OnMapChanged(oldMap, newMap);
            if (oldMap != null)
            {
                // Stops extent events from the previous map driving this layer.
                oldMap.ExtentChanged -= new EventHandler<ExtentEventArgs>(map_ExtentChanged);

                // Invalidate any values cached that pertain to the previous map
                this.mapExtent = null;
                this.sref = null;
                this.clusterResolution = double.NaN;
            }
            if (newMap != null)
            {
                // Accelerated display prohibits use of a GraphicsLayer renderer, so we use the SelectionSymbol instead.
                if (newMap.UseAcceleratedDisplay)
                {
                    // Selection is shown through generated selection symbols instead; see
                    // OnRendererEdit.
                    this.RendererTakesPrecedence = false;
                }

                newMap.ExtentChanged += new EventHandler<ExtentEventArgs>(map_ExtentChanged);

                // Update the cluster resolution
                this.clusterResolution = newMap.Resolution;

                // Update the cluster spatial reference (the currently displayed spatial reference of the Map)
                if (newMap.SpatialReference != null)
                {
                    // Cloned so later changes to the map's reference cannot alter the stored
                    // value.
                    this.sref = newMap.SpatialReference.Clone();
                }

                // Update the cluster extent, and fire off a clustering operation
                if (newMap.Extent != null)
                {
                    this.mapExtent = newMap.Extent.Clone();
                }
                if (this.mapExtent != null)
                {
                    Cluster(clusterResolution, this.mapExtent);
                }

                // Refresh when graphics are not in the map's spatial reference.
                if (Map.UseAcceleratedDisplay && IsInitialized && dataGraphics != null && dataGraphics.Any(g => g.Geometry != null && g.Geometry.SpatialReference != null && !g.Geometry.SpatialReference.Equals(Map.SpatialReference)))
                {
                    ForceRefresh();
                }
            }
        }

        /// <summary>
        /// This will force the graphics to be reindexed (after adds/removes) and reclustered. In accelerated display mode,
        /// this will force the Accelerated Display Layer to update even if nothing is in view from this instance.
        /// </summary>
        protected void ForceRefresh()
        {
            BatchGraphicDataSource graphics = this.GraphicsSource as BatchGraphicDataSource;
            if (graphics != null)
            {
                // Adding and then removing a placeholder graphic makes the source raise change
                // notifications, even when no real data has changed.
                Graphic[] bogus = new Graphic[] { new Graphic() };
                graphics.AddRange(bogus);
                // Invoke runs synchronously on the UI thread, so the placeholder is removed before
                // this method returns when called from the dispatcher thread.
                Dispatcher.Invoke(
                    new Action(
                        () =>
                        {
                            graphics.Remove(bogus.First());
                        }));
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // When the clusterer is swapped, handlers move from the old clusterer to the new one,
            // so results from the old one are no longer handled.
            if (e.Property.Name == "Clusterer")
            {
                if (e.OldValue != null && e.OldValue is NativeFlareClusterer)
                {
                    (e.OldValue as NativeFlareClusterer).PropertyChanged -= clusterer_PropertyChanged;
                }

                if (e.NewValue != null && e.NewValue is NativeFlareClusterer)
                {
                    (e.NewValue as NativeFlareClusterer).PropertyChanged += clusterer_PropertyChanged;
                }

                if (e.OldValue != null && e.OldValue is IClustererEvents)
                {
                    (e.OldValue as IClustererEvents).ClusterCompleted -= clusterer_ClusteringCompleted;
                }
                if (e.NewValue != null && e.NewValue is IClustererEvents)
                {
                    (e.NewValue as IClustererEvents).ClusterCompleted += clusterer_ClusteringCompleted;
                    if (clusterCache != null)
                    {
                        clusterCache.Resolution = double.NaN;
                    }
                    Cluster(clusterResolution, mapExtent);
                }
                else
                {
                    // A clusterer without completion events cannot fill the cache, so the raw data
                    // is shown instead.
                    GraphicsSource = dataGraphics;
                }
            }
            else if (e.Property.Name == "Visible" && Visible)
            {
                Cluster(clusterResolution, mapExtent);
            }
        }

        /// <summary>
        /// Cluster when the map extent has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void map_ExtentChanged(object sender, ExtentEventArgs e)
        {
            var map = sender as Map;
            // The map is assumed to be non-null, because only map events are subscribed.
            this.clusterResolution = map.Resolution;

            // sref should rarely ever change, but in the event that it does, we need to grab the map's updated spatial reference
            // so that we can accurately re-project the original graphics
            if (sref == null || !sref.Equals(map.SpatialReference))
            {
                // A new spatial reference is stored so that graphics are projected into what the
                // map currently shows.
                sref = map.SpatialReference.Clone();
            }

            if (e.NewExtent != null)
            {
                this.mapExtent = e.NewExtent.Clone();
            }
            else
            {
                this.mapExtent = null;
            }

            Cluster(clusterResolution, this.mapExtent);
        }
        #endregion

        #region Generic  Cluster  Methods
        /// <summary>
        /// Clusters the stored <see cref="Graphic" /> objects using the geographic <see cref="Envelope" /> and
        /// resolution values.
        /// </summary>
        private void Cluster(double resolution, Envelope extent)
        {
            // Nothing is clustered while the layer is hidden or no extent is known; becoming
            // visible triggers this again.
            if (extent == null || !this.Visible)
            {
                return;
            }

            if (dataGraphics != null && dataGraphics.Any() && Clusterer != null && Clusterer is IClustererEvents)
            {
                if (Clusterer != null)
                {
                    double cachedRes = clusterCache != null ? clusterCache.Resolution : double.NaN;
                    // The cache is reused while the new resolution stays within about 0.75 to 1.33
                    // times the cached one. For example, a cache built at 10 stays valid for map
                    // resolutions from about 7.5 to 13.3. Outside that band, or when the
                    // resolution is NaN, the data is clustered again.
                    if (clusterCache == null || double.IsNaN(cachedRes) ||
                        (cachedRes < resolution * 0.75) || (cachedRes > resolution * 1.33))
                    {
                        Cluster(resolution, sref);
                    }
                    else
                    {
                        if ((this.GraphicsSource == null) || (this.GraphicsSource != clusterCache))
                        {
                            this.GraphicsSource = clusterCache;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always starts a new projection. Any run still pending is cancelled and its completion
        /// handler is detached, so only the latest request produces clusters.
        /// </summary>
        private void Cluster(double resolution, SpatialReference outSpatialReference)
        {
            if (dataGraphics != null && dataGraphics.Any() && Clusterer != null && Clusterer is IClustererEvents)
            {
                if (webMercatorProjection == null)
                {
                    webMercatorProjection = new WebMercatorProjectionService();
                }
                else
                {
                    // Detached before cancelling, so a run that finishes late cannot start
                    // clustering with stale results.
                    webMercatorProjection.ProjectCompleted -= webMercator_ProjectionCompleted;
                    webMercatorProjection.CancelAsync();
                }

                webMercatorProjection.ProjectCompleted += webMercator_ProjectionCompleted;
                // ToArray takes a snapshot, so the background worker never enumerates the live
                // collection.
                webMercatorProjection.ProjectAsync(dataGraphics.ToArray(), outSpatialReference);
            }
        }

        private void webMercator_ProjectionCompleted(object s, GraphicsEventArgs e)
        {
            // Unsubscribed so each subscription handles one completion; Cluster subscribes again
            // for each request.
            this.webMercatorProjection.ProjectCompleted -= webMercator_ProjectionCompleted;
            // The completion may arrive on a worker thread; clustering is started on the UI
            // thread, using the resolution current at that moment.
            Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    if (Clusterer != null && Clusterer is IClustererEvents)
                    {
                        Clusterer.CancelAsync();
                        Clusterer.ClusterGraphicsAsync(e.Results, clusterResolution);
                    }
                }));
        }

        private void clusterer_ClusteringCompleted(object sender, ClusterEventArgs e)
        {
            Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    // The cache object is reused after its first creation, so the GraphicsSource
                    // reference comparisons elsewhere stay valid.
                    if (clusterCache == null)
                    {
                        clusterCache = new ClusterableDataSource(e.Clusters);
                    }
                    else
                    {
                        clusterCache.Replace(e.Clusters);
                    }
                    clusterCache.Resolution = clusterResolution;
                    // Results from a clusterer that has since been replaced update the cache but
                    // do not become the displayed source.
                    if ((Clusterer == sender) && (GraphicsSource != clusterCache))
                    {
                        GraphicsSource = clusterCache;
                    }
                }));
        }
        #endregion

        void clusterer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Redraw the clusters when the flare appearance changes; re-cluster when the radius changes
            if (e.PropertyName == "FlareForeground"
                || e.PropertyName == "FlareBackground"
                || e.PropertyName == "Gradient")
            {
                // Setting the same source again would change nothing, so the source is cleared
                // first to force a redraw with the new flare appearance.
                if (this.GraphicsSource == clusterCache)
                {
                    GraphicsSource = null;
                    GraphicsSource = clusterCache;
                }
            }
            else if (e.PropertyName == "Radius")
            {
                if (clusterCache != null)
                {
                    // A new radius changes the cluster layout, so the cache is invalidated
                    // whatever resolution it was built at.
                    clusterCache.Resolution = double.NaN;
                }

                Cluster(clusterResolution, mapExtent);
            }
        }

        #region Selection
        /// <summary>
        /// Remembered so selection symbols can be rebuilt when renderer editing ends.
        /// </summary>
        Color colorSelection;   // Stores the selection color for the accelerated display mode.

        void IRendererConfiguration.UpdateSelectionSymbols(Color selectionColor)
        {
            if (Map.UseAcceleratedDisplay)
            {
                colorSelection = selectionColor;
                SymbolUtils.GenerateSelectedSymbols(Renderer, selectionColor);
                foreach (Graphic graphic in SelectedDataGraphics.ToArray())
                {
                    // Falls back to the renderer's default symbol; graphics with neither symbol
                    // keep their current symbol.
                    Symbol s = Renderer.GetSymbol(graphic) ?? SymbolUtils.GetDefaultSymbol(Renderer);
                    if (s != null)
                    {
                        graphic.Symbol = s.GetSelectedState();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the selection symbol to the associated graphics.
        /// </summary>
        /// <param name="selection">The selection.</param>
        protected void AssignSelectionSymbol(IEnumerable<Graphic> selection)
        {
            if (Map.UseAcceleratedDisplay)
            {
                foreach (Graphic graphic in selection)
                {
                    Symbol s = Renderer.GetSymbol(graphic) ?? SymbolUtils.GetDefaultSymbol(Renderer);
                    if (s != null)
                    {
                        graphic.Symbol = s.GetSelectedState();
                    }
                }
            }
        }

        void IRendererConfiguration.OnStartRendererChange()
        {
            if (Map.UseAcceleratedDisplay)
            {
                OnRendererEdit(true);
            }
        }

        void IRendererConfiguration.OnStopRendererChange()
        {
            if (Map.UseAcceleratedDisplay)
            {
                OnRendererEdit(false);
            }
        }

        /// <summary>
        /// While the renderer is being edited, selected graphics lose their selection symbols and
        /// the renderer takes over. When editing stops, the symbols are rebuilt from the stored
        /// color. Nothing changes if no graphic is selected.
        /// </summary>
        private void OnRendererEdit(bool start)
        {
            if (start)
            {
                if (!RendererTakesPrecedence)
                {
                    Graphic[] selected = SelectedDataGraphics.ToArray();
                    if (selected.Any())
                    {
                        foreach (Graphic graphic in selected)
                        {
                            graphic.Symbol = null;
                        }
                        RendererTakesPrecedence = true;
                    }
                }
            }
            else if (RendererTakesPrecedence)
            {
                Graphic[] selected = SelectedDataGraphics.ToArray();
                if (selected.Any())
                {
                    RendererTakesPrecedence = false;
                    SymbolUtils.GenerateSelectedSymbols(Renderer, colorSelection);
                    AssignSelectionSymbol(selected);
                }
            }
        }


        #endregion

        /// <summary>
        /// Does the projection work for this class, using a <see cref="System.ComponentModel.BackgroundWorker" />.
        /// </summary>
        private class WebMercatorProjectionService : IProjectionService
        {
            /// <summary>
            /// Any reference other than WKID 4326 that equals this one counts as web mercator for
            /// the purpose of projection.
            /// </summary>
            public static SpatialReference mercatorSref = new SpatialReference(102113);
            private static WebMercator projector = new WebMercator();

            // A worker that performs the projection in the background
            BackgroundWorker worker;

            public WebMercatorProjectionService()
            {
            }

            public void CancelAsync()
            {
                if (worker != null && worker.IsBusy)
                {
                    // The handler is detached before cancelling, so a cancelled run never raises
                    // ProjectCompleted.
                    worker.RunWorkerCompleted -= worker_RunWorkerCompleted;
                    worker.CancelAsync();
                    worker = null;
                }
            }

            /// <summary>
            /// Asynchronously project non-geographic <see cref="Graphic" /> objects to geographic coordinate system objects.
            /// If the passed <see cref="SpatialReference" /> is neither geographic (WKID = 4326) nor web mercator, the Graphics
            /// are returned without conversion.
            /// </summary>
            /// <param name="graphics"></param>
            /// <param name="outSpatialReference"></param>
            public void ProjectAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference)
            {
                // For unsupported or null targets the input is returned synchronously and
                // unprojected. This assumes a handler is attached, because the event is raised
                // without a null check.
                if (outSpatialReference == null ||
                    (outSpatialReference.WKID != 4326 && !outSpatialReference.Equals(mercatorSref)))
                {
                    ProjectCompleted(this, new GraphicsEventArgs(graphics.ToList(), null));
                    return;
                }

                // Only one worker is active at a time; the previous worker is detached and
                // cancelled first.
                if (worker != null)
                {
                    worker.RunWorkerCompleted -= worker_RunWorkerCompleted;
                    if (worker.IsBusy)
                    {
                        worker.CancelAsync();
                    }
                    worker = null;
                }

                CreateWorker();
                worker.RunWorkerAsync(new object[] { graphics, outSpatialReference });
            }

            private void worker_RunWorkerCompleted(object a, RunWorkerCompletedEventArgs b)
            {
                if (!b.Cancelled && b.Result != null && ProjectCompleted != null)
                {
                    // The result is null when the run was cancelled; that case is filtered out
                    // above.
                    var graphics = b.Result as List<GraphicsClusterer.DGraphic>;
                    ProjectCompleted(this, new GraphicsEventArgs(graphics.ToArray<Graphic>(), null));
                }
            }

            private void CreateWorker()
            {
                worker = new BackgroundWorker()
                {
                    WorkerSupportsCancellation = true
                };
                worker.RunWorkerCompleted += worker_RunWorkerCompleted;
                worker.DoWork +=
                    new DoWorkEventHandler((a, b) =>
                    {
                        var realworker = a as BackgroundWorker;

                        IEnumerable<Graphic> graphics = (b.Argument as object[])[0] as IEnumerable<Graphic>;
                        SpatialReference outSpatialReference = (b.Argument as object[])[1] as SpatialReference;
                        // A target of 4326 means converting mercator to geographic; any other
                        // accepted target means converting geographic to mercator.
                        bool project = (outSpatialReference.WKID != 4326);

                        var results = new List<GraphicsClusterer.DGraphic>();
                        foreach (Graphic graphic in graphics)
                        {
                            if (realworker.CancellationPending)
                            {
                                break;
                            }

                            if (graphic != null)
                            {
                                ESRI.ArcGIS.Client.Geometry.Geometry geometry = graphic.Geometry;
                                ESRI.ArcGIS.Client.Geometry.Geometry newGeometry = null;
                                // Geometry that is null, has no spatial reference, or already
                                // matches the target is passed through unchanged. Null graphics
                                // are dropped.
                                if (geometry != null && geometry.SpatialReference != null &&
                                    !geometry.SpatialReference.Equals(outSpatialReference))
                                {
                                    if (project && geometry.SpatialReference.WKID == 4326)
                                    {
                                        newGeometry = projector.FromGeographic(geometry);
                                    }
                                    else if (!project && mercatorSref.Equals(geometry.SpatialReference))
                                    {
                                        newGeometry = projector.ToGeographic(geometry);
                                    }
                                    else
                                    {
                                        newGeometry = geometry;
                                    }
                                }
                                else
                                {
                                    newGeometry = geometry;
                                }

                                results.Add(new GraphicsClusterer.DGraphic(graphic, newGeometry));
                            }
                        }

                        // A cancelled run returns null rather than a partial list.
                        if (realworker.CancellationPending)
                        {
                            results.Clear();
                            results = null;
                        }
                        b.Result = results;
                    });
            }

            public event EventHandler<GraphicsEventArgs> ProjectCompleted;

            public bool IsBusy
            {
                get
                {
                    return worker != null && worker.IsBusy;
                }
            }
        }
    }

    /// <summary>
    /// Subclass of the existing <see cref="BatchGraphicDataSource" />. Adds a resolution element which is used
    /// to determine what resolution this batch of graphics was clusted to. This determines
    /// the degree of clumping associated with the batch.
    /// </summary>
    public class ClusterableDataSource : BatchGraphicDataSource
    {
        #region Public  Properties
        public double Resolution
        {
            get;
            set;
        }
        #endregion

        #region Initialization
        public ClusterableDataSource(IEnumerable<Graphic> data)
            : base(data)
        {
        }
        #endregion

    }
}
