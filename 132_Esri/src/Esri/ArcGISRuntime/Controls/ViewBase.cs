using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Collections.Specialized;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Abstract base class of <see cref="MapView"/> and <see cref="SceneView"/> provides layer management services.
    /// </summary>
    [TemplatePart(Name = "MapSurface", Type = typeof(Grid))]
    [TemplatePart(Name = "EsriLogo", Type = typeof(UIElement))]
    public abstract class ViewBase : Control, INotifyPropertyChanged, ICoreLayerContainer, IDrawSurfaceNotify
    {
        internal const float DefaultDpi = 96;
        /// <summary>
        /// Delay between registering a batch action and running the batch.
        /// </summary>
        private const double c_batchInterval = 15; // milliseconds

        #region private instance members
        private TaskCompletionSource<bool> m_viewHasSpatialReferenceTCS = new TaskCompletionSource<bool>();
        private TaskCompletionSource<bool> m_coreViewIsSetTCS = new TaskCompletionSource<bool>();

        private Size _surfaceSizeDip;
        private DrawSurface m_viewSurface;
        private Layer m_firstLayerAdded;

        private readonly Dictionary<Layer, Exception> m_layerLoadedExceptions = new Dictionary<Layer, Exception>();

        private readonly Dictionary<ArcGISRuntime.Layers.Layer, CoreLayerWrapper> m_mapLayerToCoreLayer = new Dictionary<Layer, CoreLayerWrapper>();
        /// <summary>
        /// Holds at most one source per layer whose add is still in flight. Cancelling a source
        /// stops that add.
        /// </summary>
        internal readonly Dictionary<Layer, CancellationTokenSource> m_addCancellations = new Dictionary<Layer, CancellationTokenSource>();

        private CoreLayerCollection m_layerManager;

        internal ViewBase()
        {
            // initialize the AppContext
            ArcGISRuntimeEnvironment.Initialize();
            this.m_layerManager = new CoreLayerCollection(this);

            this.m_viewSurface = DrawSurface.Create(this);

            this.DefaultStyleKey = typeof(ViewBase);
            this.IsTabStop = true;

            this.InternalLayers = new Esri.ArcGISRuntime.Layers.LayerCollection();
            this.GraphicsOverlays = new GraphicsOverlayCollection();
            this.Overlays = new OverlayItemsControl();
        }
        
        internal bool IsUILoaded => m_viewSurface.IsUILoaded;

        internal void OnCoreViewBaseChanged(RuntimeCoreNet.CoreViewBase coreViewBase)
        {
            m_viewSurface.SetCoreViewBase(coreViewBase);
            // The task completes even when the core view is null, so waiting adds resume and go on
            // with the next step.
            m_coreViewIsSetTCS.TrySetResult(coreViewBase != null);
        }

        internal virtual void CreateCoreViewBase()
        {
            // overriden in MapView and SceneView
        }

        internal virtual void DestroyCoreViewBase()
        {
            // The location display is detached from the core before layers are torn down.
            if (this.LocationDisplay != null)
            {
                this.LocationDisplay.MapSpatialReference = null;
                this.LocationDisplay.CoreLocationDisplay = null;
            }
            this.CleanUpLayers();
            if (this.Editor != null && this.Editor.Cancel.CanExecute(null))
                this.Editor.Cancel.Execute(null);
            if (this.CurrentOverlays != null)
            {
                foreach (var overlay in this.CurrentOverlays)
                    this.UnregisterLayerMapping(overlay);
            }
        }

        /// <summary>
        /// Gets the spatial reference of the view.
        /// </summary>
        public abstract SpatialReference SpatialReference { get; }

        internal abstract GraphicsLayer SketchLayer { get; }

        /// <summary>
        /// An event that is raised when the Map's SpatialReference property changes.
        /// </summary>
        public event EventHandler<EventArgs> SpatialReferenceChanged = null;

        internal event System.Action<string> ViewPropertyChanged;

        internal void FireViewPropertyChanged(string propertyName)
        {
            if (ViewPropertyChanged != null)
            {
                ViewPropertyChanged(propertyName);
            }
        }
        #endregion

        #region INotifyPropertyChanged member
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="propertyName"></param>
        internal void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (propertyName == "SpatialReference")
            {
                // The task is completed only by a non-null spatial reference. A null value leaves
                // layer adds waiting.
                if (this.SpatialReference != null)
                    this.m_viewHasSpatialReferenceTCS.TrySetResult(true);
                if (this.SpatialReferenceChanged != null)
                    this.SpatialReferenceChanged(this, EventArgs.Empty);
                FireViewPropertyChanged("SpatialReference");

                // Overlays set before the view had a spatial reference were not added then. They
                // are added here once it exists.
                if (this.SpatialReference != null && this.InternalLayers!= null && this.CurrentOverlays != null && this.CurrentOverlays.Any())
                    this.OnLayerCollectionChanged(null, this.CurrentOverlays);
            }
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion  INotifyPropertyChanged

        #region overrides
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application 
        /// code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, 
        /// this means the method is called just before a UI element displays in an application. 
        /// For more information, see the Remarks section.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var mapSurface = this.GetTemplateChild("MapSurface");
            this.m_viewSurface.UpdateSurfaceFromApplyTemplate(mapSurface);

            this.LoadDesignTimePreview(mapSurface);

            // The OverlayElementsPanel is added to the View template, but not *within* the MapSurface
            // this allows it to be modified (add content) without a new core view being created.
            // Overlay Canvas goes on top of everything
            if (this.m_OverlayElementsPanel.Parent is Border)
                (m_OverlayElementsPanel.Parent as Border).Child = null;
            // Without an Overlay element the panel stays unparented, and UpdateViewOverlayArrange
            // then skips it.
            var overlay = this.GetTemplateChild("Overlay") as Border;
            if (overlay != null)
                overlay.Child = this.m_OverlayElementsPanel;

            var logo = this.GetTemplateChild("EsriLogo") as UIElement;
                if (logo != null)
                    logo.Visibility = this.IsLogoVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Only in design mode, and only when the template part is a Grid, is an embedded preview
        /// image shown.
        /// </summary>
        private void LoadDesignTimePreview(DependencyObject element)
        {
            if (DesignTime.IsDesignMode)
            {
                var container = element as Grid;
                if (container != null)
                {
                    var image = new Image { Stretch = System.Windows.Media.Stretch.Uniform, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch };
                    var ourType = this.GetType();
                    string resourceName = string.Format("{0}DesignImage.jpg", ourType.Name);
                    var resourcestream = ourType.GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime." + resourceName);
                    try
                    {
                        if (resourcestream != null)
                        {
                            container.Children.Add(image);
                            var imageBrush = new BitmapImage();
                            imageBrush.BeginInit();
                            imageBrush.StreamSource = resourcestream;
                            imageBrush.EndInit();
                            image.Source = imageBrush;
                        }
                    }
                    finally
                    {
                        if (resourcestream != null)
                            resourcestream.Dispose();
                    }

                    if (this is SceneView)
                        container.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    else if (this is MapView)
                        container.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 208, 207, 211));
                }
            }
        }
        #endregion overrides

        #region Coordinate transformations

        /// <summary>
        /// The drawn view size, in DIPs.
        /// </summary>
        internal Size SurfaceSize
        {
            get { return _surfaceSizeDip; }
        }

        /// <summary>
        /// Transformation between this and the draw surface, in DIPs (Device Independent Pixels).
        /// </summary>
        /// <remarks>Returns an identity transformation when no draw surface is loaded.</remarks>
        internal GeneralTransform TransformToSurface()
        {
            // Falling back to this yields an identity transform while no surface element exists.
            var surfaceVisual = m_viewSurface.GetUIElement() as Visual;
            if(surfaceVisual == null)
                surfaceVisual = this;
            return this.TransformToVisual(surfaceVisual);
        }

        /// <summary>
        /// Transformation between the draw surface and this.
        /// </summary>
        internal GeneralTransform TransformFromSurface()
        {
            var surfaceVisual = m_viewSurface.GetUIElement() as Visual;
            if (surfaceVisual == null)
                surfaceVisual = this;
            return surfaceVisual.TransformToVisual(this);
        }

        /// <summary>
        /// Transforms points from screen units (such as those given in touch manipulations) to the same units as the reference frame of the graphics.
        /// </summary>
        /// <param name="screenPoint">The point to transform from screen coordinates to DIPs.</param>
        internal Point TransformPointToSurface(Point screenPoint)
        {
            // Flip for right-to-left
            if (this.FlowDirection == FlowDirection.RightToLeft)
                screenPoint = new Point(ActualWidth - screenPoint.X, screenPoint.Y);
            // DIPs are scaled to device pixels. At scale 1.5, (100, 50) in DIPs becomes (150, 75).
            return DipToPixels(TransformToSurface().Transform(screenPoint));
        }

        /// <summary>
        /// Transforms points from the MapView's view coordinates to screen units (such as those expected in touch manipulations).
        /// </summary>
        /// <param name="surfacePoint">The point to transform to a screen point.</param>
        internal Point TransformPointFromSurface(Point surfacePoint)
        {
            // The inverse of TransformPointToSurface, with its steps reversed: pixels to DIPs,
            // then the surface transform, then the right-to-left mirror.
            var ret = TransformFromSurface().Transform(PixelsToDip(new Point(surfacePoint.X, surfacePoint.Y)));
            // Flip for right-to-left
            if (this.FlowDirection == FlowDirection.RightToLeft)
                ret = new Point(ActualWidth - ret.X, ret.Y);
            return ret;
        }

        internal Point DipToPixels(Point p)
        {
            var scaleFactor = GetScaleFactor();
            return new Point(p.X * scaleFactor, p.Y * scaleFactor);
        }

        internal Point PixelsToDip(Point p)
        {
            var scaleFactor = GetScaleFactor();
            return new Point(p.X / scaleFactor, p.Y / scaleFactor);
        }

        internal double GetScaleFactor()
        {
            if (DesignTime.IsDesignMode)
            {
                return 1.0;
            }

            var source = PresentationSource.FromVisual(this) as PresentationSource;
            // Not yet in a presentation source, so no device transform exists and 1.0 is used.
            if (source == null)
                return 1.0;
            // M11 is the horizontal DIP-to-device scale. For example, it is 1.5 at 144 DPI against
            // the 96 DPI default.
            return source.CompositionTarget.TransformToDevice.M11;
        }
        #endregion Coordinate transformations

        #region IDrawSurfaceNotify members
        internal virtual void OnSurfaceLoaded()
        {
        }

        internal virtual void OnSurfaceUnloaded()
        {
        }

        void IDrawSurfaceNotify.UISizeChange(Size newSize)
        {
            this._surfaceSizeDip = newSize;
        }

        /// <summary>
        /// The core view is created only on the first load. The batch timer is restarted because
        /// unloading dropped it.
        /// </summary>
        void IDrawSurfaceNotify.UILoaded()
        {
            var coreViewBase = this.GetCoreViewBase();
            if ( coreViewBase == null )
            {
                this.CreateCoreViewBase();
            }
            this.OnSurfaceLoaded();
            this.InitMapBatchProcessing();
        }

        void IDrawSurfaceNotify.UIUnloaded()
        {
            // Queued actions are flushed before the surface-specific unload runs.
            this.EndMapBatchProcessing();
            this.OnSurfaceUnloaded();
        }

        #endregion IDrawSurfaceNotify members

        #region layer management methods and members

        internal abstract bool Is3D { get; }
        internal abstract CoreViewBase GetCoreViewBase();
        internal async Task OnLayersChanged(CoreLayerCollection layerManager, IEnumerable<Layer> removedLayers, IEnumerable<Layer> addedLayers)
        {
            if (removedLayers != null && addedLayers != null)
            {
                // HACK: Testing for layer move.
                // If a layer is in both added and removed, treat it as a move (remove and reorder core layer).
                // WPF doesn't pass us any info on whether it was an add/remove or a move; 
                //  and in many cases it is really both (eg, a move, or an internal replacement of the collection).
                var movedLayers = removedLayers.Intersect(addedLayers).ToList();
                if (movedLayers.Any())
                {
                    // Except also drops duplicates, so a layer listed twice in one list is handled
                    // once.
                    removedLayers = removedLayers.Except(movedLayers);
                    addedLayers = addedLayers.Except(movedLayers);
                    this.HandleLayersMoved(layerManager, movedLayers);
                }
            }
            if (removedLayers != null)
                this.HandleLayersRemoved(layerManager, removedLayers);
            if (addedLayers != null)
                await this.HandleLayersAdded(layerManager, addedLayers.ToArray());
        }

        private void HandleLayersMoved(CoreLayerCollection layerManager, IEnumerable<Esri.ArcGISRuntime.Layers.Layer> movedLayers)
        {
            foreach (var movedLayer in movedLayers)
            {
                layerManager.MoveLayer(movedLayer);
            }
        }

        private async void OnGroupLayersChanged(object sender, Layers.GroupLayersChangedEventArgs e)
        {
            var groupLayer = (GroupLayer)sender;
            var cgl = (CoreGroupLayerWrapper)this.GetCoreLayerWrapper(groupLayer);
            await this.OnLayersChanged(cgl.LayerManager, e.Removed, e.Added);
        }

        /// <summary>
        /// Adds one layer whose initialization has been started. The steps run in a fixed order:
        /// check for removal, check the init result, create the core layer, wait for the core view,
        /// check for removal again, register the mapping, and only then insert into the layer
        /// manager. Every early exit reports through FireLayerLoaded, because callers do not
        /// observe this task's exceptions.
        /// </summary>
        private async Task AddInitializedLayerToViewAsync(CoreLayerCollection layerManager, Esri.ArcGISRuntime.Layers.Layer layer, CancellationTokenSource cts)
        {
            try
            {
                if (cts.IsCancellationRequested)
                {
                    this.FireLayerLoaded(layer, new OperationCanceledException("Layer was removed before add completed."));
                    return;
                }

                if (layer.InitializationException != null)
                {
                    this.m_addCancellations.Remove(layer);
                    this.FireLayerLoaded(layer, new InvalidOperationException("Layer could not be added to Map because layer initialization failed. See InnerException for more information.", layer.InitializationException));
                    return;
                }

                CoreLayerWrapper coreLayerWrapper;

                try
                {
                    // 3D tiled and dynamic layers are built in the scene's tiling-scheme spatial
                    // reference, or WebMercator when it has none, rather than the view's.
                    if (this.Is3D && (layer is TiledLayer || layer is ArcGISLocalTiledLayer || layer is DynamicLayer))
                        coreLayerWrapper = await layer.CreateCoreLayerInternal(((SceneView)this).TilingSchemeSpatialReference != null ? ((SceneView)this).TilingSchemeSpatialReference : SpatialReferences.WebMercator, this.Is3D);
                    else
                        coreLayerWrapper = await layer.CreateCoreLayerInternal(this.SpatialReference, this.Is3D);
                }
                catch (Exception ex)
                {
                    this.FireLayerLoaded(layer, new InvalidOperationException("Layer could not be added to Map because creation of the core layer failed. See InnerException for more information.", ex));
                    return;
                }

                try
                {
                    // Await core creation, which may include watching for SR.
                    await this.m_coreViewIsSetTCS.Task;

                    // The layer may have been removed while the core view was pending. This second
                    // check keeps a removed layer from being registered and inserted.
                    if (cts.IsCancellationRequested)
                    {
                        this.FireLayerLoaded(layer, new OperationCanceledException("Layer was removed before add completed."));
                        return;
                    }
                }
                catch (Exception err)
                {
                    // Since this is fire-and-forget, FireLayerLoaded is the only way for this outcome to be known
                    this.FireLayerLoaded(layer, new InvalidOperationException("Layer could not be added to Map.  The spatial reference could not be obtained.", err));
                    return;
                }

                try
                {
                    this.RegisterLayerMapping(layer, coreLayerWrapper);
                }
                catch (Exception ex)
                {
                    this.FireLayerLoaded(layer, new InvalidOperationException("Layer could not be added to Map. See InnerException for more information.", ex));
                    return;
                }

                // The first layer was expected to give the view its spatial reference. If it had
                // none to give, every add waiting on the spatial reference task is failed instead
                // of waiting forever.
                if ((this.SpatialReference == null) && ReferenceEquals(layer, this.m_firstLayerAdded) && (layer.DefaultSpatialReference == null))
                { // If we added the base layer, and we still don't have a spatial reference, we tried and failed to get the SR from the base layer.
                    this.m_viewHasSpatialReferenceTCS.TrySetException(new InvalidOperationException("The View did not obtain a spatial reference from the base layer."));
                }

                // Inserted into the layer manager only after the mapping exists.
                layerManager.AddLayer(layer, coreLayerWrapper.Layer);

                // Add and init any children of a group layer
                var groupLayer = layer as GroupLayer;
                if (groupLayer != null)
                {
                    // Subscribed before the children are added so changes during their add are not
                    // missed.
                    groupLayer.LayersChanged += this.OnGroupLayersChanged;
                    await Task.WhenAll(this.HandleAddGroupLayerChildLayers(groupLayer));
                    this.FireLayerLoaded(layer, null);
                }
                else
                {
                    this.FireLayerLoaded(layer, null);
                }
            }
            finally
            {
                // The add is over; drop its cancellation unless the layer has been added again meanwhile
                CancellationTokenSource registeredCts;
                // Another add of the same layer may have put a newer source in m_addCancellations.
                // Comparing by identity stops this add from removing that newer entry and leaving
                // the later add impossible to cancel.
                if (this.m_addCancellations.TryGetValue(layer, out registeredCts) && registeredCts == cts)
                    this.m_addCancellations.Remove(layer);
            }
        }

        private Task HandleAddGroupLayerChildLayers(GroupLayer groupLayer)
        {
            var coreLayerWrapper = (CoreGroupLayerWrapper)this.GetCoreLayerWrapper(groupLayer);
            return this.HandleLayersAdded(coreLayerWrapper.LayerManager, groupLayer.ChildLayers);
        }

        private void CancelPendingLayerAdd(Layer layer)
        {
            // Cancel opperation if the layer is still being added
            if (m_addCancellations.ContainsKey(layer))
            {
                m_addCancellations[layer].Cancel();
                m_addCancellations.Remove(layer);
            }
        }

        private CancellationTokenSource RegisterLayerAddCancellationToken(Layer layer)
        {
            var cts = new CancellationTokenSource();
            m_addCancellations[layer] = cts;
            return cts;
        }
        private async Task HandleLayersAdded(CoreLayerCollection layerManager, IEnumerable<Layer> newLayers)
        {
            var coreView = GetCoreViewBase();
            // If there is no coreview, this view is not yet ready. 
            if (coreView == null)
                return;
            // Captured once for the whole batch, so every layer here waits on this task source
            // instance even if CleanUpLayers replaces the field meanwhile.
            var mapHasSpatialReferenceTask = m_viewHasSpatialReferenceTCS.Task;
            var addTasks = new List<Task>();
            foreach (var layer in newLayers)
            {
              try
              {
                Action<Task> noSRCanceled = t => this.LayerAddWasCancelled("waiting for SR", layer);
                Action<Task> initCanceled = t => this.LayerAddWasCancelled("waiting for init", layer);
                Action<Task> addCanceled = t => this.LayerAddWasCancelled("waiting for add", layer);
                Action<Task> srToAddContinuation = null;

                // Initialize and load layers.
                var initTask = layer.InitializeAsync();

                // ... but we cannot add the layer if we don't know the Map's Spatial Reference, or if something goes wrong when we try to add.

                var cts = RegisterLayerAddCancellationToken(layer);

                // A group layer is added right away
                var groupLayer = layer.GetType() == typeof(GroupLayer) ? (GroupLayer)layer : null;
                if (groupLayer != null)
                {
                    await this.AddInitializedLayerToViewAsync(layerManager, layer, cts);
                }
                else if (this.m_firstLayerAdded == null)
                {
                    // The first layer gives the Map its Spatial Reference.
                    // Add the layer on the UI thread.
                    this.m_firstLayerAdded = layer;
                    // FromCurrentSynchronizationContext throws when the calling thread has no
                    // synchronization context. The catch below then reports that layer as a failed
                    // add.
                    initTask.ContinueWith(initCanceled,
                          CancellationToken.None,
                          TaskContinuationOptions.OnlyOnCanceled,
                          TaskScheduler.FromCurrentSynchronizationContext());

                    // The first layer only needs to be initialized to be added.
                    srToAddContinuation = async t2 => { try { await this.AddInitializedLayerToViewAsync(layerManager, layer, cts); } catch (Exception ex) { this.FireLayerLoaded(layer, ex); } };
                    var addTask = TaskUtils.ContinueWithSync(initTask, srToAddContinuation, cts.Token);
                    addTasks.Add(addTask);
                }
                else
                {
                    // If we fail to get the first layer's SR, ViewHasSpatialReference and thus this layer's add will fail as well
                    mapHasSpatialReferenceTask.ContinueWith(noSRCanceled,
                        CancellationToken.None,
                        TaskContinuationOptions.OnlyOnCanceled,
                        TaskScheduler.FromCurrentSynchronizationContext());
                    initTask.ContinueWith(initCanceled,
                        CancellationToken.None,
                        TaskContinuationOptions.OnlyOnCanceled,
                        TaskScheduler.FromCurrentSynchronizationContext());

                    // Wait for the view SR, then for the layer's initialization
                    srToAddContinuation = t => TaskUtils.ContinueWithSync(initTask, async t2 =>
                    {
                        // A faulted spatial reference task means the base layer failed. This layer
                        // is reported with that error and never reaches
                        // AddInitializedLayerToViewAsync.
                        if (mapHasSpatialReferenceTask.IsFaulted)
                        {
                            this.FireLayerLoaded(layer, mapHasSpatialReferenceTask.Exception);
                            return;
                        }
                        try { await this.AddInitializedLayerToViewAsync(layerManager, layer, cts); } catch (Exception ex) { this.FireLayerLoaded(layer, ex); }
                    }, cts.Token);
                    // The add waits first for the view's spatial reference and then for the
                    // layer's initialization. Passing cts.Token lets a removal stop the chain.
                    var addTask = TaskUtils.ContinueWithSync((Task)mapHasSpatialReferenceTask, srToAddContinuation, cts.Token);

                    // Wait for the Add to complete.
                    addTask.ContinueWith(addCanceled,
                      CancellationToken.None,
                      TaskContinuationOptions.OnlyOnCanceled,
                      TaskScheduler.FromCurrentSynchronizationContext());
                    addTasks.Add(addTask);
                }
              }
              catch (Exception ex)
              { // exceptions that occur outside of the core await it will be bubbled to the user
                this.FireLayerLoaded(layer, new InvalidOperationException("Layer add failed. See InnerException for more information.", ex));
              }
            } // next layer
            // Completes when every queued add has finished. Group layers were already awaited
            // inline above.
            await Task.WhenAll(addTasks.ToArray());
        }

        private void LayerAddWasCancelled(string when, Layer cancelledLayer)
        {
            this.FireLayerLoaded(cancelledLayer, new OperationCanceledException("Layer was removed before add completed."));
        }
        private void HandleLayersRemoved(CoreLayerCollection coreLayers, IEnumerable<Esri.ArcGISRuntime.Layers.Layer> removedLayers)
        {
            foreach (var removedLayer in removedLayers)
            {
                // A group's children are removed recursively before the group itself, using the
                // group's own child manager.
                var groupLayer = removedLayer as GroupLayer;
                if (groupLayer != null)
                {
                    groupLayer.LayersChanged -= this.OnGroupLayersChanged;
                    var cgl = (CoreGroupLayerWrapper)this.GetCoreLayerWrapper(groupLayer);
                    this.HandleLayersRemoved(cgl.LayerManager, groupLayer.ChildLayers);
                }
                // The pending add is cancelled before unmapping, so a resuming add sees the
                // cancellation instead of re-registering the layer.
                this.CancelPendingLayerAdd(removedLayer);
                this.UnregisterLayerMapping(removedLayer);
                coreLayers.RemoveLayer(removedLayer);
            }
        }

        internal CoreLayerWrapper GetCoreLayerWrapper(Layer layer)
        {
            CoreLayerWrapper ret;
            if (m_mapLayerToCoreLayer.TryGetValue(layer, out ret))
            {
                return ret;
            }
            return null;
        }

        internal void RegisterLayerMapping(Layer layer, CoreLayerWrapper coreLayer)
        {
            // A layer can be mapped only once per view. A second registration throws, and the
            // add's catch reports that as a load failure.
            if (m_mapLayerToCoreLayer.ContainsKey(layer))
                throw new InvalidOperationException("Layer is already in this view.");
            m_mapLayerToCoreLayer.Add(layer, coreLayer);

            layer.CoreLayerAdded(this, coreLayer);
        }

        /// <summary>
        /// When the layer has no core mapping yet, its pending add is cancelled but its entry stays
        /// in m_addCancellations. The add's finally block or CleanUpLayers removes it.
        /// </summary>
        internal void UnregisterLayerMapping(Layer layer)
        {
            var coreLayer = GetCoreLayerWrapper(layer);
            if (coreLayer != null)
            {
                this.m_mapLayerToCoreLayer.Remove(layer);
                layer.CoreLayerRemoved(coreLayer);
                this.FireLayerUnloaded(layer);
                return;
            }

            // Cancel add.
            CancellationTokenSource cts;
            if (m_addCancellations.TryGetValue(layer, out cts))
            {
                cts.Cancel();
            }
        }

        /// <summary>
        /// The recorded value is null on success, so a key with a null value means loaded and a
        /// missing key means not yet reported.
        /// </summary>
        internal void FireLayerLoaded(Layer layer, Exception exception)
        {
            // If it's a GraphicsLayer that is a graphics overlay, we don't want to fire events.
            if (layer is GraphicsLayer && ((GraphicsLayer)layer).IsGraphicsOverlay)
            {
                return;
            }

            // Don't want to wrap in a generic Aggregate exceptions when homogenous
            var aex = exception as AggregateException;
            if (aex != null)
            {
                aex = aex.Flatten();
                if (aex.InnerExceptions.Count == 1)
                {
                    exception = aex.InnerExceptions[0];
                }
                else
                {
                    exception = aex;
                }
            }

            this.m_layerLoadedExceptions[layer] = exception;
            if (this.LayerLoaded != null)
                this.LayerLoaded(this, new LayerLoadedEventArgs(layer, exception));
            // A failed first layer faults the spatial reference task. Every later layer waiting on
            // it then reports that failure instead of waiting forever.
            if (ReferenceEquals(layer, m_firstLayerAdded)
                && exception != null
                && SpatialReference == null)
            {
                m_viewHasSpatialReferenceTCS.TrySetException(
                    new InvalidOperationException("The View did not obtain a spatial reference from the base layer because the base layer failed to load (see InnerException for details).", exception));
            }
        }

        internal void FireLayerUnloaded(Layer layer)
        {
            // If it's a GraphicsLayer that is a graphics overlay, we don't want to fire events.
            if (layer is GraphicsLayer && ((GraphicsLayer)layer).IsGraphicsOverlay)
            {
                return;
            }

            // Dropping the record makes a later LayersLoadedAsync for this layer wait for a fresh
            // LayerLoaded.
            this.m_layerLoadedExceptions.Remove(layer);
            if (this.LayerUnloaded != null)
                this.LayerUnloaded(this, new LayerUnloadedEventArgs(layer));
        }

        /// <summary>
        /// Returns <see cref="LayerLoadedResult"/> for all layers, in the order that the layers were loaded/failed.
        /// </summary>
        public Task<IList<LayerLoadedResult>> LayersLoadedAsync()
        {
            return this.LayersLoadedAsync(InternalLayers.EnumerateAllLayers());
        }

        /// <summary>
        /// Returns <see cref="LayerLoadedResult"/> for specified layers, in the order that the layers were loaded/failed.
        /// </summary>
        /// <param name="layers">The Layers to await.</param>
        /// <exception cref="ArgumentException">Occurs if one or more of the <paramref name="layers"/> is not in the Map.</exception>
        /// <remarks>
        /// If the <paramref name="layers"/> are known, they will not be requeried when the enumeration is materialized; if it 
        /// is a LiveLinq enumerable (such as <see cref="Esri.ArcGISRuntime.Layers.LayerCollection.EnumerateAllLayers"/>),  
        /// this method will retain the layers it has seen.
        /// This allows a Layer to be removed from the ViewBase between enumeration and completion without throwing exceptions.
        /// <para/>
        /// If this method raises an exception, all Layers will continue to be loaded in the background until they succeed 
        /// or fail; only this method will return exceptionally.
        /// </remarks>
        public async Task<IList<LayerLoadedResult>> LayersLoadedAsync(IEnumerable<Layer> layers)
        {
            // Materialized once so the membership check and the waits see the same layers even if
            // the source is a live enumeration.
            var layerList = layers.ToList();
            // If the layers are not in the Map, they will not fire LayerLoaded, and this method would block indefinitely.
            bool eventNotOnMap = (from layer in layerList
                                  where !this.InternalLayers.EnumerateAllLayers().Contains(layer)
                                  select layer).FirstOrDefault() != null;
            if (eventNotOnMap)
            {
                throw new ArgumentException("One or more of the specified layers is not in the Map", "layers");
            }

            // Results follow the order of layerList, because the tasks are created and read back
            // in that order.
            var loadTasks = layerList.Select(this.LayerLoadedAsync).ToList();
            await Task.WhenAll(loadTasks);
            return loadTasks.Select(t => new LayerLoadedResult { LoadError = t.Result.LoadError, Layer = t.Result.Layer }).ToList();
        }

        /// <summary>
        /// Returns the recorded outcome when the layer has already reported. Otherwise it waits for
        /// the next LayerLoaded naming this layer by reference, then unsubscribes.
        /// </summary>
        async Task<LayerLoadedEventArgs> LayerLoadedAsync(Layer layer)
        {
            // Check if the layer has already loaded
            if (m_layerLoadedExceptions.ContainsKey(layer))
            {
                return new LayerLoadedEventArgs(layer, m_layerLoadedExceptions[layer]);
            }

            var tcs = new TaskCompletionSource<LayerLoadedEventArgs>();
            EventHandler<LayerLoadedEventArgs> handler =
                (s, ev) =>
                {
                    if (object.ReferenceEquals(layer, ev.Layer))
                    {
                        tcs.TrySetResult(ev);
                    }
                };
            this.LayerLoaded += handler;

            await tcs.Task;
            this.LayerLoaded -= handler;
            return tcs.Task.Result;
        }

        /// <summary>
        /// Pending adds are cancelled before mappings are torn down, so a continuation that resumes
        /// cannot register a layer into a view being cleared.
        /// </summary>
        internal void CleanUpLayers()
        {
            foreach (var addCancellation in m_addCancellations)
            { // Tell remaining layers to stop initializing
                addCancellation.Value.Cancel();
            }
            // Copied to an array because UnregisterLayerMapping removes entries from this
            // dictionary while the loop runs.
            var mapLayerMappings = this.m_mapLayerToCoreLayer.Keys.ToArray();
            foreach (var layer in mapLayerMappings)
            {
                this.UnregisterLayerMapping(layer);
            }

            m_mapLayerToCoreLayer.Clear();
            m_layerManager.Clear();
            m_addCancellations.Clear();
            m_layerLoadedExceptions.Clear();
            m_firstLayerAdded = null;

            // Cancelling the old task source makes adds still waiting on it fire their
            // OnlyOnCanceled continuations, which report the layer as removed.
            if (m_viewHasSpatialReferenceTCS != null)
                m_viewHasSpatialReferenceTCS.TrySetCanceled();
            m_viewHasSpatialReferenceTCS = new TaskCompletionSource<bool>();
            // For Scene, set the Task complete as well, since SR will continue to be null
            if (this is SceneView && this.SpatialReference != null)
                m_viewHasSpatialReferenceTCS.SetResult(true);
            
            if (m_coreViewIsSetTCS != null)
                m_coreViewIsSetTCS.TrySetCanceled();
            // Replaced after cancelling so later adds wait for the next core view rather than
            // seeing a cancelled task.
            m_coreViewIsSetTCS = new TaskCompletionSource<bool>();
        }

        /// <summary>
        /// async void: only TaskCanceledException is swallowed here. Any other exception escapes to
        /// the dispatcher's synchronization context.
        /// </summary>
        internal async void OnLayerCollectionChanged(IEnumerable<Layer> removedLayers, IEnumerable<Layer> addedLayers)
        {
            if (DesignTime.IsDesignMode)
                return;
            try
            {
                await this.OnLayersChanged(this.m_layerManager, removedLayers, addedLayers);
            }
            catch (TaskCanceledException) { }
        }

        /// <summary>
        /// Occurs when a layer has loaded or failed to load.
        /// </summary>
        public event EventHandler<LayerLoadedEventArgs> LayerLoaded;

        /// <summary>
        /// Occurs when a layer is unloaded from the view.
        /// </summary>
        public event EventHandler<LayerUnloadedEventArgs> LayerUnloaded;

        #endregion layer management methods

        #region ICoreLayerContainer Members

        void ICoreLayerContainer.Insert(int idx, RuntimeCoreNet.ICoreLayer coreLayer)
        {
            this.CoreLayerInsert(idx, coreLayer);
        }

        void ICoreLayerContainer.Remove(int idx)
        {
            this.CoreLayerRemove(idx);
        }

        void ICoreLayerContainer.Move(int oldIndex, int newIndex)
        {
            this.CoreLayerMove(oldIndex, newIndex);
        }

        int ICoreLayerContainer.IndexOf(Layer layer)
        {
            return this.CoreLayerIndexOf(layer);
        }

        IEnumerable<Layer> ICoreLayerContainer.Layers
        {
            get { return this.EnumLayers(); }
        }

        internal abstract void CoreLayerInsert(int idx, RuntimeCoreNet.ICoreLayer coreLayer );
        internal abstract void CoreLayerRemove( int idx );
        internal abstract void CoreLayerMove( int oldIndex, int newIndex );
        internal abstract int CoreLayerIndexOf( Layer layer );
        internal abstract IEnumerable<Layer> EnumLayers();

        #endregion

        #region  Dependency properties and feature methods
        internal static readonly DependencyProperty InternalLayersProperty = DependencyProperty.Register(
            "InternalLayers",
            typeof(LayerCollection),
            typeof(ViewBase),
            new PropertyMetadata(null,
                OnLayerCollectionPropertyChanged));

        private WeakEventListener<ViewBase, object, NotifyCollectionChangedEventArgs> layerCollectionWeakEventListener;
        private WeakEventListener<ViewBase, object, NotifyCollectionChangedEventArgs> graphicsOverlaysCollectionWeakEventListener;

        private static void OnLayerCollectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = d as ViewBase;
            var oldLayers = e.OldValue as LayerCollection;
            if (oldLayers != null)
            {
                if (mapView.layerCollectionWeakEventListener != null)
                {
                    mapView.layerCollectionWeakEventListener.Detach();
                }
                mapView.CurrentLayers = new List<Layer>();
            }

            var newLayers = e.NewValue as LayerCollection;
            if (newLayers != null)
            {
                mapView.layerCollectionWeakEventListener = new WeakEventListener<ViewBase, object, NotifyCollectionChangedEventArgs>(mapView);
                mapView.layerCollectionWeakEventListener.OnEventAction = (instance, source, eventArgs) => instance.Layers_CollectionChanged(source, eventArgs);
                mapView.layerCollectionWeakEventListener.OnDetachAction = (instance, weakEventListener) => newLayers.CollectionChanged -= weakEventListener.OnEvent;
                newLayers.CollectionChanged += mapView.layerCollectionWeakEventListener.OnEvent;
                mapView.CurrentLayers = newLayers.ToList();
            }

            // Replacing the collection removes every old layer and adds every new one. Graphics
            // overlays are queued again afterwards, so they follow the new layers.
            mapView.OnLayerCollectionChanged(oldLayers, newLayers == null ? null : newLayers.ToArray());
            if (newLayers != null && mapView.SpatialReference != null && mapView.CurrentOverlays != null && mapView.CurrentOverlays.Any())
                mapView.OnLayerCollectionChanged(null, mapView.CurrentOverlays);
        }

        // Change notification
        internal List<Layer> CurrentLayers { get; private set; }

        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset carries no OldItems, so the snapshot taken at the last change stands in for
            // the removed layers and the whole current collection is re-added.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                this.OnLayerCollectionChanged(this.CurrentLayers, this.InternalLayers.ToArray());
            }
            // On a Reset both item lists are null, so this second call does nothing.
            this.OnLayerCollectionChanged((e.OldItems != null) ? e.OldItems.OfType<Layer>() : null, (e.NewItems != null) ? e.NewItems.OfType<Layer>() : null);
                                           
            // The snapshot is refreshed after every change so the next Reset has the layers that
            // were actually present.
            CurrentLayers = InternalLayers == null ? null : InternalLayers.ToList();
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsOverlays"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GraphicsOverlaysProperty =
            DependencyProperty.Register("GraphicsOverlays", typeof(GraphicsOverlayCollection), typeof(ViewBase),
            new PropertyMetadata(null, OnGraphicsOverlaysPropertyChanged));

        /// <summary>
        /// Gets or sets the <see cref="GraphicsOverlayCollection"/>.
        /// </summary>
        /// <value>The <see cref="GraphicsOverlayCollection"/>.</value>
        public GraphicsOverlayCollection GraphicsOverlays
        {
            get { return (GraphicsOverlayCollection)GetValue(GraphicsOverlaysProperty); }
            set { SetValue(GraphicsOverlaysProperty, value); }
        }

        private static void OnGraphicsOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = d as ViewBase;
            var oldLayers = e.OldValue as GraphicsOverlayCollection;
            if (oldLayers != null)
            {
                if (mapView.graphicsOverlaysCollectionWeakEventListener != null)
                {
                    mapView.graphicsOverlaysCollectionWeakEventListener.Detach();
                }
                mapView.CurrentOverlays = new List<GraphicsLayer>();
            }

            var newLayers = e.NewValue as GraphicsOverlayCollection;
            if (newLayers != null)
            {
                mapView.graphicsOverlaysCollectionWeakEventListener = new WeakEventListener<ViewBase, object, NotifyCollectionChangedEventArgs>(mapView);
                mapView.graphicsOverlaysCollectionWeakEventListener.OnEventAction = (instance, source, eventArgs) => instance.GraphicOverlays_CollectionChanged(source, eventArgs);
                mapView.graphicsOverlaysCollectionWeakEventListener.OnDetachAction = (instance, weakEventListener) => newLayers.CollectionChanged -= weakEventListener.OnEvent;
                newLayers.CollectionChanged += mapView.graphicsOverlaysCollectionWeakEventListener.OnEvent;
                mapView.CurrentOverlays = (from l in newLayers select l.LayerHost).ToList();
            }
            // Overlays are only pushed when the spatial reference is known. Otherwise
            // OnPropertyChanged adds CurrentOverlays once the spatial reference arrives.
            if (mapView.SpatialReference != null)
                mapView.OnLayerCollectionChanged(oldLayers == null ? null : (from l in oldLayers select l.LayerHost).ToArray(), 
                    newLayers == null ? null : (from l in newLayers select l.LayerHost).ToArray());
        }

        private void GraphicOverlays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.SpatialReference != null)
            {
                if (e.Action == NotifyCollectionChangedAction.Reset)// Pass the whole collection as removed on a Reset call
                {
                    // A Reset passes the previous overlay snapshot as removed and the whole
                    // current collection as added.
                    this.OnLayerCollectionChanged(this.CurrentOverlays, this.GraphicsOverlays.Select(l => (Layer)l.LayerHost).ToArray());
                }
                else
                {
                    this.OnLayerCollectionChanged((e.OldItems != null) ? (e.OldItems.OfType<GraphicsOverlay>().Select(l => l.LayerHost)).ToArray() : null, 
                    (e.NewItems != null) ? (e.NewItems.OfType<GraphicsOverlay>().Select(l => l.LayerHost)).ToArray() : null);
                }                                           
            }
            // Updated even without a spatial reference, so the later add in OnPropertyChanged uses
            // the overlays current at that time.
            this.CurrentOverlays = this.GraphicsOverlays == null ? null : this.GraphicsOverlays.Select(l => l.LayerHost).ToList();
        }
        // Change notification
        internal List<GraphicsLayer> CurrentOverlays { get; private set; }

        /// <summary>
        /// Identifies the <see cref="LocationDisplay"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LocationDisplayProperty =
            DependencyProperty.Register("LocationDisplay", typeof(LocationDisplay), typeof(ViewBase), new PropertyMetadata(null, OnLocationDisplayPropertyChanged));

        /// <summary>
        /// Gets or sets the LocationDisplay that defines the look and behavior of the current location.
        /// </summary>
        public LocationDisplay LocationDisplay
        {
            get { return (LocationDisplay)GetValue(LocationDisplayProperty); }
            set { SetValue(LocationDisplayProperty, value); }
        }

        private static void OnLocationDisplayPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = (ViewBase)d;
            // A SceneView accepts only a null LocationDisplay. Any other value is cleared before
            // the exception so the property is not left set.
            if (mapView is SceneView)
            {
                var newLD = (LocationDisplay)e.NewValue;
                if (newLD == null)
                {
                    return;
                }
                else
                {
                    mapView.ClearValue(LocationDisplayProperty);
                    throw new NotImplementedException();
                }
            }
            mapView.OnLocationDisplayChanged(e.OldValue as LocationDisplay, e.NewValue as LocationDisplay);
        }

        internal abstract void OnLocationDisplayChanged(LocationDisplay oldValue, LocationDisplay newValue);

        /// <summary>
        /// Identifies the <see cref="TimeExtent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TimeExtentProperty =
            DependencyProperty.Register("TimeExtent", typeof(TimeExtent), typeof(ViewBase), new PropertyMetadata(null, OnTimeExtentPropertyChanged));

        /// <summary>
        /// Gets or sets the Time Extent for map.
        /// </summary>
        public TimeExtent TimeExtent
        {
            get { return (TimeExtent)GetValue(TimeExtentProperty); }
            set { SetValue(TimeExtentProperty, value); }
        }

        private static void OnTimeExtentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = (ViewBase)d;
            mapView.OnTimeExtentChanged(e.NewValue as TimeExtent);
        }

        internal abstract void OnTimeExtentChanged(TimeExtent newTimeExtent);

        internal Esri.ArcGISRuntime.Layers.LayerCollection InternalLayers {
            get { return (Esri.ArcGISRuntime.Layers.LayerCollection)GetValue(InternalLayersProperty); }
            set { SetValue(InternalLayersProperty, value); }
        }

        #endregion // Dependency properties and feature methods

		#region Map batch processing members
        private DispatcherTimer _batchUpdateTimer;
        private readonly HashSet<Action> m_batchActions = new HashSet<Action>();

        /// <summary>
        /// Registers an action to be performed at the next batch.
        /// </summary>
        internal void RegisterBatchAction(Action action)
        {
            // A HashSet drops equal delegates (same target and method), so an action registered
            // several times before a tick runs once.
            this.m_batchActions.Add(action);
            this.InitMapBatchProcessing();
        }

        #region Map batch processing utilities
        /// <summary>
        /// The timer starts only when actions are queued and is never restarted while running. One
        /// tick handles everything queued until then.
        /// </summary>
        private void InitMapBatchProcessing()
        {
            if (this.m_batchActions.Count == 0)
                return;
            if (this._batchUpdateTimer != null && this._batchUpdateTimer.IsEnabled)
                return;
            if (this._batchUpdateTimer == null)
            {
                this._batchUpdateTimer = new DispatcherTimer();
                this._batchUpdateTimer.Interval = TimeSpan.FromMilliseconds(c_batchInterval);
                this._batchUpdateTimer.Tick += _batchUpdateTimer_Tick;
            }
            this._batchUpdateTimer.Start();
        }

        private void _batchUpdateTimer_Tick(object sender, object e)
        {
            // Stopping first makes the timer one-shot. Actions registered during the pass restart
            // it and run on the next tick.
            if (this._batchUpdateTimer != null && this._batchUpdateTimer.IsEnabled)
            {
                this._batchUpdateTimer.Stop();
            }
            this.MapBatchProcess();
        }

        private void MapBatchProcess()
        {
            if (this.m_batchActions.Count == 0) return;
            TraceTiming.WriteBeginMessage("MapBatch");

            // copy the actions, clear the actual actions
            var actionsCopy = new List<Action>(this.m_batchActions);
            this.m_batchActions.Clear();

            // perform actions
            foreach (var action in actionsCopy)
            {
                action();
            }

            TraceTiming.WriteEndMessage("MapBatch");
        }

        /// <summary>
        /// On unload, queued actions run immediately instead of waiting for a tick. UILoaded
        /// creates a new timer when more are queued.
        /// </summary>
        private void EndMapBatchProcessing()
        {
            if (this._batchUpdateTimer != null)
            {
                this._batchUpdateTimer.Stop();
                this._batchUpdateTimer.Tick -= _batchUpdateTimer_Tick;
                this._batchUpdateTimer = null;
            }

            this.MapBatchProcess();
        }
        #endregion  Map batch processing utilities

        #endregion  Map batch processing members

        #region Input Events

        internal event EventHandler<MapViewInputEventArgs> ViewTapped;
        internal event EventHandler<MapViewInputEventArgs> ViewDoubleTapped;
        internal event EventHandler<MapViewInputEventArgs> ViewHolding;

        internal virtual void RaiseViewTapped(MapViewInputEventArgs args)
        {
            if (this.ViewTapped != null)
                this.ViewTapped(this, args);
        }

        internal virtual void RaiseViewDoubleTapped(MapViewInputEventArgs args)
        {
            if (this.ViewDoubleTapped != null)
                this.ViewDoubleTapped(this, args);
        }

        internal virtual void RaiseViewHolding(MapViewInputEventArgs args)
        {
            if (this.ViewHolding != null)
                this.ViewHolding(this, args);
        }
        #endregion Input Events

		#region IsNavigating property and events

        /// <summary>
        /// An event that is raised when the map view navigation has completed.
        /// </summary>
        public event EventHandler NavigationCompleted;

        /// <summary>
        /// A value that is <c>true</c> while the map is performing any navigation including panning, zooming, and rotating.
        /// </summary>
        public bool IsNavigating
        {
            get { return m_IsNavigating; }
            set
            {
                // The property is only raised on a real change, so repeated calls from
                // TryRaiseNavigationChanged do not fire extra notifications.
                if (this.m_IsNavigating != value)
                {
                    this.m_IsNavigating = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// IsNavigating turns true only when the core reports navigation and the view actually
        /// changed. It turns false as soon as the core stops.
        /// </summary>
        internal void TryRaiseNavigationChanged()
        {
            var hasNavigationChanged = HasNavigationViewChanged();
            var deviceNavigating = this.GetCoreIsNavigating(); 
            // if device is still navigation and the map is not yet set to navigating, trigger
            // else if device is no longer navigating and the current map navigation is, trigger
            if (deviceNavigating && !this.IsNavigating)
            {
                if (hasNavigationChanged)
                    this.IsNavigating = true;
            }
            else if (!deviceNavigating && this.IsNavigating)
            {
                this.IsNavigating = false;        
            }
            // NavigationCompleted needs a changed view, an idle core, and no location display
            // auto-panning with a moving location.
            if (hasNavigationChanged && IsLocationDisplayStatusValid() && !deviceNavigating)
            {
                RaiseNavigationChanged();
            }
        }

        internal void RaiseNavigationChanged()
        {
            // OnNavigationChanged runs once navigation has ended, whether or not
            // NavigationCompleted has a subscriber.
            if (!IsNavigating)
            {
                if (this.NavigationCompleted != null)
                    NavigationCompleted(this, EventArgs.Empty);
                // call virtual methods
                this.OnNavigationChanged();
            }
        }

        /// <summary>
        /// When overridden in a derived class, raise map and scene view-specific navigation completed
        /// notifications (namely, <see cref="MapView.VisibleAreaChanged"/> and 
        /// <see cref="SceneView.TargetCameraChanged"/>).
        /// </summary>
        internal virtual void OnNavigationChanged()
        {
        }
        #endregion IsNavigating property

        /// <summary>
        /// Sets this view to the specified viewpoint. The view will zoom instantly.
        /// </summary>
        /// <param name="viewpoint">Defines a view area. Can be a map, envelope, center point+scale, or other.</param>
        public void SetView(Viewpoint viewpoint)
        {
            // The task is not awaited; its result and any failure are not observed.
            SetViewAsync(viewpoint, TimeSpan.Zero);
        }

        /// <summary>
        /// Sets the map to the specified map <paramref name="viewpoint"/>. The view will zoom in 500 ms.
        /// </summary>
        /// <param name="viewpoint">Defines a view area. Can be a map, envelope, center point+scale, or other.</param>
        /// <returns>A task that can be awaited for the operation to complete. The value returned by the task is true if the view was set, false if it wasn't.</returns>
        public Task<bool> SetViewAsync(Viewpoint viewpoint)
        {
            return SetViewAsync(viewpoint, m_ZoomDuration);
        }
        
		#region Dependency properties
        internal static readonly TimeSpan m_ZoomDuration = TimeSpan.FromMilliseconds(500);

        #region Overlays
        /// <summary>
        /// Gets or sets the overlays to be drawn on top of map components.
        /// </summary>
        public OverlayItemsControl Overlays
        {
            get { return (OverlayItemsControl)GetValue(OverlaysProperty); }
            set { SetValue(OverlaysProperty, value); }
        }

        private static void OnOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = (ViewBase)d;
            mapView.m_OverlayElementsPanel.UpdateOverlays(e.OldValue as OverlayItemsControl, e.NewValue as OverlayItemsControl);
        }

        /// <summary>
        /// Identifies the <see cref="Overlays"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OverlaysProperty =
                DependencyProperty.Register("Overlays", typeof(OverlayItemsControl), typeof(ViewBase),
                        new PropertyMetadata(null, OnOverlaysPropertyChanged));
        #endregion Overlays

        #region IsLogoVisible

        /// <summary>
        /// Identifies the <see cref="IsLogoVisible"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsLogoVisibleProperty =
            DependencyProperty.Register("IsLogoVisible", typeof(bool), typeof(ViewBase),
            new PropertyMetadata(true, OnIsLogoVisiblePropertyChanged));

        private static void OnIsLogoVisiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Show or hide the logo
            var mapView = (ViewBase)d;
            var logo = mapView.GetTemplateChild("EsriLogo") as UIElement;
            if (logo != null)
                logo.Visibility = (bool)(e.NewValue) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the Esri logo is visible in the map.
        /// </summary>
        public bool IsLogoVisible
        {
            get { return (bool)GetValue(IsLogoVisibleProperty); }
            set { SetValue(IsLogoVisibleProperty, value); }
        }
        #endregion IsLogoVisible

        #region ViewOverlayAnchor
        /// <summary>
        /// Identifies the ViewOverlayAnchor Attaached Property
        /// </summary>
        public static readonly DependencyProperty ViewOverlayAnchorProperty =
            DependencyProperty.RegisterAttached("ViewOverlayAnchor", typeof(MapPoint), typeof(ViewBase), new PropertyMetadata(null, OnViewOverlayAnchorPropertyChanged));

        /// <summary>
        /// Gets the MapPoint associated with the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The MapPoint associated with the specified element.</returns>
        public static MapPoint GetViewOverlayAnchor(FrameworkElement element)
        {
            return (MapPoint)element.GetValue(ViewOverlayAnchorProperty);
        }

        /// <summary>
        /// Sets the specified <see cref="MapPoint"/> to the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="anchor">The point at which to anchor the element.</param>
        public static void SetViewOverlayAnchor(FrameworkElement element, MapPoint anchor)
        {
            element.SetValue(ViewOverlayAnchorProperty, anchor);
        }

        private static void OnViewOverlayAnchorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FrameworkElement)
            {
                // Invalidate the parent's measure
                var element = (FrameworkElement)d;
                var overlayItem = VisualTreeHelper.GetParent(element) as OverlayItem;
                if (overlayItem != null)
                {
                    overlayItem.InvalidateAnchor();
                }
            }
        }
        #endregion ViewOverlayAnchor

        #region Editor
        internal static readonly DependencyProperty EditorProperty =
            DependencyProperty.Register("Editor", typeof(Editor), typeof(ViewBase),
                                        new PropertyMetadata(null, OnEditorPropertyChanged));

        internal Editor Editor
        {
            get { return (Editor)GetValue(EditorProperty); }
            set { SetValue(EditorProperty, value); }
        }
        private static void OnEditorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The editor's back-reference is cleared from the old editor before the new one is
            // pointed at this view.
            if (e.OldValue is Editor) (e.OldValue as Editor).MapView = null;
            if (e.NewValue is Editor) (e.NewValue as Editor).MapView = d as ViewBase;
        }
        #endregion Editor

        #endregion Dependency properties

    	/// <summary>
        /// The view overlay panel, which contains overlays that will be transformed with the Viewpoint.
        /// </summary>
        private MapOverlayPanel m_OverlayElementsPanel = new MapOverlayPanel();

        /// <summary>
        /// Updates the arrangement of the overlays based on the specified viewpoint.
        /// </summary>
        /// <param name="viewpoint">Defines a map view area.</param>
        /// <param name="transformMethod">Delegate used to convert map points to screen coordinates. Each overlay uses this function to get its screen position.</param>
        internal void UpdateViewOverlayArrange(Viewpoint viewpoint, Func<MapPoint, Point> transformMethod)
        {
            // If the panel has no parent, don't update. Will be updated once Loaded.
            if (this.m_OverlayElementsPanel.Parent != null)
            {
                // The transform is set before UpdateViewport so that the arrange pass uses it.
                this.m_OverlayElementsPanel.TransformMethod = transformMethod;
                this.m_OverlayElementsPanel.UpdateViewport(viewpoint, SurfaceSize.Width, SurfaceSize.Height, this.IsWrapAroundActive);
                this.m_OverlayElementsPanel.InvalidateArrange();
            }
        }

 		/// <summary>
        /// Converts a point from View coordinates (pixels) to the map's <see cref="SpatialReference"/>.
        /// </summary>
        /// <param name="screenPoint">The screen coordinates to convert, relative to the upper-left corner of the view as its origin.</param>
        /// <returns>The map location represented by the given screen point.</returns>
        /// <remark>If the point is outside of the extent of the map, the point will be extrapolated.</remark>
        public abstract MapPoint ScreenToLocation(Point screenPoint);

        /// <summary>
        /// Converts a point from the map's <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> to View coordinates (pixels).
        /// </summary>
        /// <param name="location">The map location to convert to screen coordinates.</param>
        /// <returns>View coordinates given a map location.</returns>
        /// <remark>If the point is outside of the extent of the map, the point will be extrapolated.</remark>
        public abstract Point LocationToScreen(MapPoint location);

        /// <summary>
        /// Gets the current extent and ratio in which the map is drawn.
        /// </summary>
        /// <param name="viewpointType">Specifies the desired Viewpoint type.</param>
        /// <returns>The view of the area of the map currently visible in the view.</returns>
        public abstract Viewpoint GetCurrentViewpoint(ViewpointType viewpointType);
 
		#region wraparound

        /// <summary>
        /// Gets a value indicating whether or not wrap around has been enabled and is currently active.
        /// </summary>
        public abstract bool IsWrapAroundActive { get; }

        internal abstract RuntimeCoreNet.WrapAroundStatus WrapAroundStatus { get; }
        #endregion wraparound

    	/// <summary>
        /// Sets up animation for the current map view to go to the provided map.
        /// </summary>
        /// <param name="viewpoint">Defines a view area. Can be a map, envelope, center point+scale, or other.</param>
        /// <param name="duration">The amount of time it will take to complete the animation.</param>
        /// <returns>A task that can be awaited for the operation to complete. The value returned by the task is true if the view was set, false if it wasn't.</returns>
        /// <remarks>If a datum transformation needs to be applied when reprojecting geometries, the transformation is determined based on the current extent of the map.</remarks>
        public abstract Task<bool> SetViewAsync(Viewpoint viewpoint, TimeSpan duration);

        internal virtual bool IsLabelingEnabled { get; set;}

        internal virtual bool IsAnimationEnabled { get; set; }

        #region IViewBase
        private bool m_IsNavigating;
        internal abstract bool GetCoreIsNavigating();

        internal abstract bool HasNavigationViewChanged();

        #region LocationDisplay Methods
        private bool IsLocationDisplayStatusValid()
        {
            if (this.LocationDisplay == null || !this.LocationDisplay.IsEnabled) // Location display doesn't effect navigation.
                return true;
            // Only Navigation auto-pan with a known location and Speed above zero suppresses the
            // event. A NaN speed compares false and does not suppress it.
            return this.LocationDisplay.AutoPanMode != AutoPanMode.Navigation || this.LocationDisplay.CurrentLocation == null || !(this.LocationDisplay.CurrentLocation.Speed > 0);
        }
        #endregion // LocationDisplay Methods

        #endregion // IViewBase
    }
}
