/*
 * Keeps a map layer that turns a collection of Graphic objects into visual elements on the layer's
 * canvas, and handles projection, clustering, time filtering, temporal tracks, hit testing and map
 * tips. Each graphic added through Graphics gets a DisplayGraphic entry in displayGraphics holding
 * the geometry actually drawn; geometries in a spatial reference other than the map's are queued
 * and projected asynchronously, and the results are written back into those entries. State changes
 * call Invalidate, which waits for the next rendering frame and then posts OnLayerChanged to the
 * dispatcher; Draw then reclusters, renders temporal tracks, or renders each graphic that
 * intersects the view. Mouse handlers route element events to the graphic and to the layer's
 * events and drive the map's single map tip with an optional hide timer. The static currentGraphic
 * and currentMapTipGraphic fields are shared by every GraphicsLayer instance, so hover and map tip
 * state spans layers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Utils;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a layer for presenting collections of graphical items.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <c>GraphicsLayer</c> is for rendering graphics. A <see cref="Graphic"/> has a <see cref="Graphic.Geometry"/> and a <see cref="Graphic.Symbol"/>. The geometry contains the underlying data for the shape of the graphic, while the symbol describes how to draw the geometry.
    /// </para>
    /// <para>
    /// Note that map pan and zoom operations will not cause the geometry of graphics to be re-projected. If you plan to keep a map open for a long time and expect users to pan and zoom for a while before adding new graphics, it is best to specify geometries in the map's projection to ensure good performance for those updates.
    /// </para>
    /// </remarks>
    [ContentProperty("Graphics")]
    public class GraphicsLayer : Layer, IEnumerable<Graphic>, ITimeAwareLayer, ILegendSupport
    {
        /// <summary>
        /// Backing field for Renderer. When null, graphics draw with their own symbols, except that
        /// drawGraphic falls back to defaultRenderer for a graphic that has no symbol.
        /// </summary>
        private IRenderer renderer;
        /// <summary>
        /// Used only in drawGraphic, and only when the graphic has no symbol of its own and no
        /// renderer was passed in, so graphics without symbols can still get one.
        /// </summary>
        internal IRenderer defaultRenderer;
        /// <summary>
        /// Polyline graphics built by GenerateTracks, one per track group that ends up with at
        /// least one path of two or more vertices. It is null when no tracks were built, and these
        /// entries are never placed in displayGraphics.
        /// </summary>
        private List<DisplayGraphic> trackGraphics;
        /// <summary>
        /// Set when the mouse enters a named child element inside a cluster template. The mouse
        /// handlers prefer it over the sender's graphic so that events report the clustered member,
        /// and element_MouseLeave clears it.
        /// </summary>
        private Graphic nodeGraphic;
        /// <summary>
        /// Listener for a GraphicsSource that raises collection change notifications. It is created
        /// with this layer as its target, forwards each event to
        /// GraphicsSourceLayer_CollectionChanged, and is detached and dropped when the source is
        /// replaced.
        /// </summary>
        private WeakEventListener<GraphicsLayer, object, NotifyCollectionChangedEventArgs> _graphicsSourceWeakEventListener;

        /// <summary>
        /// Static, so shared by all GraphicsLayer instances: the graphic whose map tip is currently
        /// shown. ShowMapTip sets it; CloseMapTip, ClearGraphic, ResetCurrentGraphic and the hide
        /// timer clear it.
        /// </summary>
        private static Graphic currentMapTipGraphic;
        /// <summary>
        /// Static graphic the mouse last entered, set in element_MouseEnter. The hide timer and
        /// StartHideTimer use it to choose which map tip element to close, and MapTip_MouseLeave
        /// compares it with currentMapTipGraphic.
        /// </summary>
        private static Graphic currentGraphic;

        /// <summary>
        /// Gets or sets the value of the attached <see cref="GraphicsLayer"/>
        /// property of the specified <see cref="object"/>. 
        /// </summary>
        /// <remarks>
        /// This property and its <see cref="OnGraphicsLayerPropertyChanged"/> 
        /// event handler subscribe/unsubscribe the Graphic to/from 
        /// listening for changes to its symbol.  This is required when 
        /// using non-native rendering, as it will not respond to symbol 
        /// property changes.
        /// </remarks>
        internal static readonly DependencyProperty GraphicsLayerProperty =
            DependencyProperty.RegisterAttached(
                "GraphicsLayer", 
                typeof(GraphicsLayer), 
                typeof(GraphicsLayer), 
                new PropertyMetadata(OnGraphicsLayerPropertyChanged));

        /// <summary>
        /// Runs whenever the attached property is set or cleared on an object. A graphic whose
        /// Layer resolves to a layer with a map is subscribed to its current symbol's changes; any
        /// other state, including clearing the property, unsubscribes it.
        /// </summary>
        private static void OnGraphicsLayerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The attached property can be set on any DependencyObject, so objects that are not
            // graphics are ignored.
            Graphic g = d as Graphic;

            if (g != null)
            {
                if (g.Layer != null && g.Layer.Map != null)
                {
                    g.SubscribeToSymbolPropertyChanged(g.Symbol, true);
                }
                else
                {
                    g.SubscribeToSymbolPropertyChanged(g.Symbol, false);
                }
                
            }
        }

        /// <summary>
        /// Closes the map tip after a MapTipHideDelay. StartHideTimer starts it only for positive
        /// delays; mouse enter, hover, entering the tip itself and a map change all stop it.
        /// </summary>
        DispatcherTimer maptipHideTimer = new DispatcherTimer();

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicsLayer"/> class.
        /// </summary>       
        public GraphicsLayer()
        {
            // Assigning through the property runs OnGraphicsPropertyChanged, which hooks
            // CollectionChanged, so every layer starts with an empty collection that is already
            // being watched.
            this.Graphics = new GraphicCollection();
            //Set progress weight
            progressWeight = 0;

            // The tick handler is attached once here for the layer's lifetime; Start and Stop only
            // toggle the timer.
            maptipHideTimer.Tick += new EventHandler(maptipHideTimer_Tick);
        }

        /// <summary>        
        /// Called when the map of the layer changes. 
        /// </summary>
        /// <param name="oldMap">The previous map.</param>
        /// <param name="newMap">The new map.</param>
        protected override void OnMapChanged(Map oldMap, Map newMap)
        {
            // Hover and map tip state refers to the previous map's tip, so it is cleared before
            // anything else. Because currentGraphic and currentMapTipGraphic are static, this also
            // clears them for other layers.
            StopHideTimer();
            ResetCurrentGraphic();

            // Only when the new map has a spatial reference can display geometries be compared
            // with it; with no map or no spatial reference, existing display geometries are left
            // as they are.
            if (newMap != null && newMap.SpatialReference != null)
            {
                // Remove DisplayGeometries for graphics that are not in the current spatial reference
                foreach (DisplayGraphic dg in displayGraphics.Values)
                {
                    // Entries whose display geometry has no spatial reference, or one equal to the
                    // map's, keep it. Only geometries computed for a different reference are
                    // dropped.
                    if (dg.DisplayGeometry != null && dg.DisplayGeometry.SpatialReference != null && !newMap.SpatialReference.Equals(dg.DisplayGeometry.SpatialReference))
                    {
                        // A null DisplayGeometry marks the entry as needing work:
                        // ProcessUnprojectedGraphics picks up every entry that has a source
                        // geometry but no display geometry, and then reuses it or queues it for
                        // projection.
                        dg.DisplayGeometry = null;
                    }
                }
                // Clear full extent cache
                clearFullExtentCache();

                // Project graphics
                ProcessUnprojectedGraphics(displayGraphics.Values);
            }

            // The old map's PropertyChanged handler is removed so that later spatial reference
            // changes on a map this layer has left no longer reproject it. Symbol subscriptions
            // are dropped at the same time.
            if (oldMap != null)
            {
                oldMap.PropertyChanged -= new PropertyChangedEventHandler(Map_PropertyChanged);
                SubscribeToGraphicsSymbolPropertyChanged(false);
            }

            if (newMap != null)
            {
                // Watches the new map for SpatialReference and WrapAroundIsActive changes, which
                // Map_PropertyChanged handles.
                newMap.PropertyChanged += new PropertyChangedEventHandler(Map_PropertyChanged);
                SubscribeToGraphicsSymbolPropertyChanged(true);
            }

            // The base class is notified last, after display geometries, the extent cache and
            // subscriptions already match the new map.
            base.OnMapChanged(oldMap, newMap);
        }

        /// <summary>
        /// Subscribes or unsubscribes from symbol change events for all graphics.
        /// </summary>
        /// <param name="subscribe">If <c>true</c> the graphics will be subscribed; otherwise they will be unsubscribed.</param>
        private void SubscribeToGraphicsSymbolPropertyChanged(bool subscribe)
        {
            // Graphics can be null because the property may be set to null, in which case there is
            // nothing to subscribe.
            if (Graphics != null)
            {
                foreach (Graphic g in Graphics)
                {
                    // Passes each graphic's current symbol and the requested direction to the
                    // graphic's own subscription helper.
                    g.SubscribeToSymbolPropertyChanged(g.Symbol, subscribe);
                }
            }
        }

        /// <summary>        
        /// Called when a map property has changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void Map_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A spatial reference change invalidates every display geometry, including ones that
            // matched before, so all are dropped. ProcessUnprojectedGraphics then reuses the
            // source geometry directly where the references now match and queues the rest for
            // projection.
            if (e.PropertyName == "SpatialReference")
            {
                // Remove all DisplayGeometries
                foreach (DisplayGraphic dg in displayGraphics.Values)
                {
                    dg.DisplayGeometry = null;
                }
                // Clear full extent cache
                clearFullExtentCache();
                // Project all graphics
                ProcessUnprojectedGraphics(displayGraphics.Values);
            }

            // GenerateTracks splits and shifts track vertices differently depending on whether
            // wrap around is active, so the tracks must be rebuilt on the next temporal render.
            if (e.PropertyName == "WrapAroundIsActive")
            {
                updateTracks = true;
            }
        }

        /// <summary>
        /// Gets or sets the color used to highlight graphics. 
        /// </summary>
        public System.Windows.Media.Brush SelectionColor
        {
            // Read through GetValue so that bound, styled or default values are returned. The
            // default is a cyan solid brush.
            get { return (System.Windows.Media.Brush)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.SelectionColor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionColorProperty =
            DependencyProperty.Register("SelectionColor", typeof(System.Windows.Media.Brush), typeof(GraphicsLayer), new PropertyMetadata(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Cyan), OnSelectionColorPropertyChanged));

        /// <summary>
        /// A FeatureLayer gets its own selection color handling first; every layer then raises
        /// SelectionColor through its own PropertyChanged.
        /// </summary>
        private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FeatureLayer)
            {
                FeatureLayer.OnSelectionColorPropertyChanged(d, e);
            }
            (d as GraphicsLayer).OnPropertyChanged("SelectionColor");            
        }

        #region Loading Related Methods
        /// <summary>
        /// Resets the current graphic being moused over.
        /// </summary>
        private void ResetCurrentGraphic()
        {
            // Both fields are static, so this clears hover and map tip state for every
            // GraphicsLayer, not just this one.
            currentGraphic = null;
            currentMapTipGraphic = null;
        }

        #endregion

        #region State Related Methods
        /// <summary>
        /// True while a CompositionTarget.Rendering handler is pending, which stops more than one
        /// redraw from being scheduled in the same frame.
        /// </summary>
        private bool isInvalidated = false;
        /// <summary>
        /// Accumulates across calls: if any Invalidate before the pending frame asks for a full
        /// refresh, the deferred pass does one, even when later callers pass false.
        /// </summary>
        private bool forceRefreshOnInvalidate;

        /// <summary>
        /// Coalesces redraw requests. For example, Invalidate(false) then Invalidate(true) in the
        /// same frame subscribe one handler and produce one full refresh. With no map nothing is
        /// scheduled, but a full refresh request is still remembered for a later call.
        /// </summary>
        private void Invalidate(bool fullRefresh)
        {
            if (!isInvalidated && Map != null)
            {
                CompositionTarget.Rendering += CompositionTarget_Rendering;
                isInvalidated = true;
            }
            // Logical OR, so a pending full refresh is never downgraded by a later partial
            // request.
            forceRefreshOnInvalidate = fullRefresh || forceRefreshOnInvalidate;
        }

        /// <summary>
        /// One-shot: the handler unsubscribes itself before anything else, then posts the refresh
        /// to the dispatcher so it runs after the current rendering callback instead of inside it.
        /// </summary>
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            CompositionTarget.Rendering -= CompositionTarget_Rendering;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // A full refresh either releases the previous cluster results or, when there are
                // none, empties the canvas and releases every graphic's element so Draw rebuilds
                // them all.
                if (forceRefreshOnInvalidate)
                {
                    // After a new clustering result, only the previous cluster graphics are
                    // released; their ElementReferenceChanging handler is removed first, and the
                    // canvas itself is not cleared on this path.
                    if (oldClusterCache != null)
                    {
                        foreach (DisplayGraphic dg in oldClusterCache)
                        {
                            dg.Graphic.ElementReferenceChanging -= g_ElementReferenceChanging;
                            dg.Graphic.SetElementReference(null);
                        }
                        oldClusterCache = null;
                    }
                    else 
                    {
                        // Guarded because the layer's canvas may not exist yet.
                        if (Canvas != null)
                        {
                            Canvas.Children.Clear();
                        }
                        if (Graphics != null)
                        {
                            foreach (Graphic g in Graphics)
                            {
                                // Releasing each element reference makes RenderGraphics treat
                                // every graphic as new and call drawGraphic for it.
                                g.SetElementReference(null);
                            }
                        }
                    }
                }
                // Both flags are reset only after OnLayerChanged returns, so the next Invalidate
                // after that schedules a new pass.
                OnLayerChanged();
                isInvalidated = false;
                forceRefreshOnInvalidate = false;
            }));
        }

        #endregion

        #region Static Members

        /// <summary>
        /// Returns a new <see cref="GraphicsLayer"/> instance with the specified <paramref name="graphics"/> and <paramref name="symbol"/>.
        /// </summary>
        /// <param name="graphics">The items to add to the <see cref="Graphics"/> property.</param>
        /// <param name="symbol">The <see cref="Symbol"/> to assign to each item in the first parameter.</param>
        /// <returns>A new GraphicsLayer with items and a symbol.</returns>
        public static GraphicsLayer FromGraphics(IEnumerable<Graphic> graphics, Symbol symbol)
        {
            // Copies the sequence into a new GraphicCollection and then overwrites every graphic's
            // Symbol, which changes the caller's Graphic objects. No renderer is set, so each
            // graphic draws with this symbol.
            GraphicsLayer layer = new GraphicsLayer();
            // Assigning Graphics attaches each graphic through AddGraphic, which throws
            // ArgumentOutOfRangeException for a graphic already attached to another layer.
            layer.Graphics = new GraphicCollection(graphics);
            foreach (Graphic g in layer.Graphics)
            {
                g.Symbol = symbol;
            }
            return layer;
        }

        /// <summary>
        /// Returns a new <see cref="GraphicsLayer"/> instance with the specified <paramref name="graphics"/> and <paramref name="renderer"/>.
        /// </summary>
        /// <param name="graphics">The items to add to the <see cref="Graphics"/> property.</param>
        /// <param name="renderer">The <see cref="IRenderer"/> to use to assign symbols to items in the list.</param>
        /// <returns>A new GraphicsLayer with items and a renderer.</returns>
        public static GraphicsLayer FromGraphics(IEnumerable<Graphic> graphics, IRenderer renderer)
        {
            // The object initializer assigns Renderer before Graphics, so the renderer is in place
            // when the graphics are attached. The graphics' own symbols are left unchanged.
            GraphicsLayer layer = new GraphicsLayer()
            {
                Renderer = renderer,
                Graphics = new GraphicCollection(graphics)
            };
            return layer;
        }

        #endregion

        #region Layer Overrides

        // Pan is drawn over from the existing drawn extent, no need to draw during pan.
        internal override bool ContinuousPan { get { return true; } }

        /// <summary>
        /// Cached union of the display geometry extents. Null means unknown, and the FullExtent
        /// getter recomputes it on demand.
        /// </summary>
        private Envelope fullExtent;
        /// <summary>
        /// Gets the full extent of all graphics in <see cref="Graphics"/>.
        /// </summary>
        public override Envelope FullExtent { 
            get 
            {
                // Recomputed lazily from displayGraphics, not from Graphics, and only when the
                // collection has items, so an empty layer reports null.
                if (fullExtent == null && Graphics != null && Graphics.Count > 0)
                {
                    updateFullExtent(displayGraphics.Values);
                }
                return fullExtent;
            }
            protected set
            {
                // The extent is always derived from the graphics, so setting it directly is
                // rejected.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the symbol from the <see cref="Renderer"/> is used instead of the symbol of a <see cref="Graphic"/>.
        /// </summary>
        public bool RendererTakesPrecedence
        {
            // Backing field defaults to true, so by default the renderer's symbol wins over a
            // graphic's own symbol.
            get { return rendererTakesPrecedence; }
            set 
            {
                // Setting the same value does nothing and raises no notification.
                if (value != rendererTakesPrecedence)
                {
                    rendererTakesPrecedence = value;

                    if (Renderer != null)
                    {
                        if (Graphics != null)
                        {
                            foreach (Graphic g in Graphics)
                            {
                                // Recomputes the symbol used for display: the renderer's when the
                                // renderer takes precedence or the graphic has no symbol,
                                // otherwise the graphic's own. For example, with precedence off, a
                                // graphic with its own symbol keeps it, while one without a symbol
                                // gets the renderer's.
                                g._dataContext.Symbol = (rendererTakesPrecedence || g.Symbol == null) ? Renderer.GetSymbol(g) : g.Symbol;
                            }
                        }
                        // Track polylines and every drawn element still carry the old symbols, so
                        // tracks are rebuilt and a full refresh is requested.
                        updateTracks = true;
                        Invalidate(true);
                    }
                    // Raised even when there is no renderer, where changing the flag has no
                    // visible effect yet.
                    OnPropertyChanged("RendererTakesPrecedence");
                }
            }
        }
        private bool rendererTakesPrecedence = true;

        /// <summary>
        /// Subscribes to events from Renderer
        /// </summary>
        protected override void OnLoaded()
        {
            // Renderer events are hooked only while the layer is loaded; the Renderer setter
            // checks IsLoaded in the same way, so subscriptions stay balanced.
            if (Renderer != null)
            {
                SubscribeToRendererPropertyChanged(Renderer, true);
            }
            // Symbol change subscriptions are made on load regardless of renderer.
            SubscribeToGraphicsSymbolPropertyChanged(true);
            base.OnLoaded();
        }

        /// <summary>
        /// Unsubscribes from events from Renderer
        /// </summary>
        protected override void OnUnloaded()
        {
            if (Renderer != null)
            {
                SubscribeToRendererPropertyChanged(Renderer, false);
            }

            // When a native layer exists, graphics stay subscribed to symbol changes after unload;
            // otherwise they are unsubscribed.
            if (NativeLayer == null)
            {
                SubscribeToGraphicsSymbolPropertyChanged(false);
            }

            base.OnUnloaded();
        }

        #endregion

        #region Renderer

        #region Public

        /// <summary>
        /// Gets or sets the <see cref="IRenderer"/> used to assign symbols to the graphics.
        /// </summary>
        public IRenderer Renderer
        {
            get
            {
                return renderer;
            }
            set
            {
                // Reference comparison, so assigning the same renderer instance again is a no-op.
                if (renderer != value)
                {
                    // The old renderer was only subscribed while loaded, so it is only
                    // unsubscribed in that state.
                    if (IsLoaded)
                    {
                        SubscribeToRendererPropertyChanged(renderer, false);
                    }
                        
                    if (Graphics != null)
                    {
                        foreach (Graphic g in Graphics)
                        {
                            // When the renderer is removed, each graphic's display symbol is reset
                            // to its own symbol. When switching to another renderer, the display
                            // symbol is left as it is here.
                            if (value == null)
                            {
                                g._dataContext.Symbol = g.Symbol;
                            }
                            // Every element is released so that the next draw rebuilds each
                            // graphic with the new renderer.
                            g.SetElementReference(null);
                        }
                    }

                    renderer = value;

                    if (IsLoaded)
                    {
                        SubscribeToRendererPropertyChanged(renderer, true);
                    }

                    updateTracks = true;

                    // A partial invalidate is enough because the elements were already released
                    // above.
                    Invalidate(false);

                    OnPropertyChanged("Renderer");
                    // The legend depends on the renderer, so legend listeners are told to query
                    // again.
                    OnLegendChanged();
                }
            }
        }

        /// <summary>
        /// Prefers LegendChanged when the renderer supports legends and falls back to
        /// PropertyChanged otherwise, never both. The unsubscribe branch uses the same test order,
        /// so it removes whichever handler was added; delegates to the same instance method compare
        /// equal, so removal works.
        /// </summary>
        private void SubscribeToRendererPropertyChanged(IRenderer renderer, bool subscribe)
        {
            if (subscribe)
            {
                if (renderer is ILegendSupport)
                {
                    (renderer as ILegendSupport).LegendChanged += new EventHandler<EventArgs>(renderer_PropertyChanged);
                }
                else if (renderer is INotifyPropertyChanged)
                {
                    (renderer as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(renderer_PropertyChanged);
                }                
            }
            else
            {
                if (renderer is ILegendSupport)
                {
                    (renderer as ILegendSupport).LegendChanged -= new EventHandler<EventArgs>(renderer_PropertyChanged);
                }
                else if (renderer is INotifyPropertyChanged)
                {
                    (renderer as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(renderer_PropertyChanged);
                }
            }    
        }

        /// <summary>
        /// Handler for a renderer's LegendChanged event; the EventHandler&lt;EventArgs&gt; delegate
        /// resolves to this overload. A renderer change redraws the layer and invalidates the
        /// legend.
        /// </summary>
        private void renderer_PropertyChanged(object sender, EventArgs eventArgs)
        {
            Refresh();
            OnLegendChanged();
        }

        /// <summary>
        /// Handler for a renderer's PropertyChanged event; the PropertyChangedEventHandler delegate
        /// resolves to this overload. It does the same work as the other overload.
        /// </summary>
        private void renderer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Refresh();
            OnLegendChanged();
        }

        /// <summary>
        /// Redraws the layer.
        /// </summary>
        public void Refresh()
        {
            // A NaN cluster resolution forces Draw to recluster, then a full refresh drops every
            // element so all graphics redraw.
            clusterResolution = double.NaN;
            Invalidate(true);
        }

        #endregion

        #endregion

        #region Graphics

        #region Public
        /// <summary>
        /// Same collection as the current Graphics value, or null. The GraphicsSource code uses it
        /// to read the previous items on Reset and to lift the read-only flag before the copy is
        /// replaced.
        /// </summary>
        private GraphicCollection graphicItems;
        /// <summary>
        /// True only while OnGraphicsSourceChanged assigns its own read-only copy to Graphics, so
        /// the property callback does not reject that assignment.
        /// </summary>
        private bool suppressGraphicsSourceException;

        /// <summary>
        /// Reacts to every change in the Graphics collection: it detaches removed graphics,
        /// attaches added ones, updates the extent cache, marks clusters and tracks for rebuild,
        /// and requests a redraw.
        /// </summary>
        private void Graphics_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IEnumerable oldItems = e.OldItems;
            IEnumerable newItems = e.NewItems;
            // A Reset carries no item lists, so they are rebuilt here. Added items are graphics in
            // the collection not yet attached to this layer, and removed items are tracked
            // graphics no longer in it. For example, tracked {A,B} with collection now {B,C} gives
            // added {C} and removed {A}.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                if (Graphics.Count > 0)
                {
                    newItems = Graphics.Where(a => a.GetValue(GraphicsLayerProperty) != this).ToList();
                    oldItems = displayGraphics.Values.Select(a => a.Graphic).Except(Graphics).ToList();
                }
                else
                {
                    // An empty collection after a Reset means every tracked graphic was removed;
                    // the keys are copied so the dictionary can be changed while iterating.
                    oldItems = displayGraphics.Keys.ToArray();
                }
                // An empty removal list is turned into null so the removal branch and extent
                // clearing below are skipped.
                if (!oldItems.GetEnumerator().MoveNext())
                {
                    oldItems = null;
                }
            }

            // An empty collection has no extent. The cache is reset without raising FullExtent
            // here.
            if (Graphics.Count == 0)
            {
                fullExtent =  null;
            }

            // Unsubscribe old graphics
            if (oldItems != null)
            {
                bool hasSelected = false;
                List<DisplayGraphic> removed = new List<DisplayGraphic>();
                foreach (object o in oldItems)
                {
                    Graphic g = o as Graphic;
                    if (g != null)
                    {
                        // Passing true stops ClearGraphic from touching displayGraphics; the
                        // dictionary is updated here instead, so one removal event covers the
                        // whole batch.
                        ClearGraphic(g, true);

                        // Selected graphics leave the selection list now, and the SelectedGraphics
                        // and SelectionCount notifications are raised once after the loop.
                        if (g.Selected)
                        {
                            hasSelected = true;
                            selectedGraphics.Remove(g);
                        }

                        // The graphic must be tracked in displayGraphics, since the dictionary
                        // indexer throws KeyNotFoundException for a missing key.
                        removed.Add(displayGraphics[g]);
                        displayGraphics.Remove(g);
                    }
                }
                if (DisplayGraphicCollectionChanged != null)
                {
                    DisplayGraphicCollectionChanged(this, removed, null);
                }

                if (hasSelected)
                {
                    // A null graphic only raises the SelectedGraphics and SelectionCount
                    // notifications, because the list was already updated in the loop.
                    raiseSelectedGraphicsChange(null, false);
                }
            }

            // Subscribe new graphics
            if (newItems != null)
            {
                List<DisplayGraphic> added = new List<DisplayGraphic>();
                foreach (object o in newItems)
                {
                    // AddGraphic returns null for a null item, and that null is still added to the
                    // batch.
                    added.Add(AddGraphic(o as Graphic));
                }
                if (DisplayGraphicCollectionChanged != null)
                {
                    DisplayGraphicCollectionChanged(this, null, added);
                }

                // New entries whose geometry is in another spatial reference are queued for
                // projection; the rest get their display geometry at once.
                ProcessUnprojectedGraphics(added);

                // When an extent is cached, it is grown with just the new items. Otherwise it
                // stays null and is recomputed when FullExtent is next read.
                if (fullExtent != null)
                {
                    // A List<Graphic> from the Reset path already converts to IEnumerable<object>
                    // through covariance; other non-generic lists are copied into a List<object>.
                    var newItemsList = newItems as IEnumerable<object>;
                    if (newItemsList == null)
                    {
                        newItemsList = new List<object>();                        
                        foreach(var newItem in newItems)
                            (newItemsList as IList<object>).Add(newItem);
                    }

                    // Picks the display entries whose graphic occurs exactly once among the new
                    // items, compared by reference, and unions only their extents into the cache.
                    updateFullExtent(displayGraphics.Values.Where(a => newItemsList.Where(b => b == a.Graphic).Count() == 1));
                }
                else
                {
                    // Nothing is cached, so the cache is reset and FullExtent is raised, letting
                    // listeners recompute it.
                    clearFullExtentCache();
                }
            }            
            else if (oldItems != null)
            {
                // Removing graphics can shrink the extent, which cannot be done incrementally, so
                // the cache is dropped.
                clearFullExtentCache();
            }

            // Cluster membership depends on the set of graphics, so the next Draw reclusters.
            clusterResolution = double.NaN;
            // With no graphics left, track polylines are removed from the canvas; otherwise they
            // are marked for regeneration on the next temporal render.
            if (displayGraphics.Count == 0)
            {
                ClearTrackGraphics();
            }
            else
            {
                updateTracks = true;
            }

            Invalidate(false);

            // Virtual hook for subclasses. It receives the item lists actually processed,
            // including those rebuilt for a Reset.
            OnGraphicsCollectionChanged(oldItems, newItems);
        }

        /// <summary>
        /// Gets or sets the collection of graphics displayed by the layer.
        /// </summary>
        public GraphicCollection Graphics
        {
            get
            {
                // Read through GetValue so values set by binding or XAML are returned.
                return (GraphicCollection)GetValue(GraphicsProperty);
            }
            set
            {
                // Once a GraphicsSource is set, the layer holds a read-only copy of it and rejects
                // direct replacement. The property changed callback repeats this test for SetValue
                // calls that bypass this setter.
                if (GraphicsSource != null && Graphics != null && Graphics.IsReadOnly)
                    throw new InvalidOperationException(Resources.GraphicsLayer_CannotModifyGraphicsPropertyWhenGraphicsSourceIsSet);
                SetValue(GraphicsProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.Graphics"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GraphicsProperty =
            DependencyProperty.Register("Graphics", typeof(GraphicCollection), typeof(GraphicsLayer), new PropertyMetadata(OnGraphicsPropertyChanged));

        // Event handler called when the dependency property GraphicsProperty is changed.
        private static void OnGraphicsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Inside this callback Graphics already returns the new value, so the test below
            // applies to the incoming collection. OnGraphicsSourceChanged sets the suppress flag
            // while installing its own read-only copy.
            GraphicsLayer layer = (GraphicsLayer)d;

            // If we are manually setting this Graphics property and we already have a GraphicsSource the set off the bomb
            if (!layer.suppressGraphicsSourceException && layer.GraphicsSource != null && layer.Graphics != null && layer.Graphics.IsReadOnly)
                throw new InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.GraphicsLayer_CannotModifyGraphicsPropertyWhenGraphicsSourceIsSet);

            // The extent cache is dropped before the items are rebuilt, and FullExtent is raised
            // again afterwards so listeners see the extent of the new items.
            layer.clearFullExtentCache();
            layer.GraphicItemsChanged(e.NewValue as GraphicCollection, e.OldValue as GraphicCollection);
            layer.OnPropertyChanged("FullExtent");
        }

        /// <summary>
        /// Swaps the watched collection. The old one is fully detached: its handler is removed,
        /// each graphic is cleared, one removal event carries all display entries, and the
        /// selection and dictionary are emptied. The new one is then hooked and each of its
        /// graphics attached.
        /// </summary>
        private void GraphicItemsChanged(GraphicCollection newValue, GraphicCollection oldValue)
        {
            // Unsubscribe on old graphics
            if (oldValue != null)
            {
                clusterResolution = double.NaN;
                oldValue.CollectionChanged -= Graphics_CollectionChanged;
                // Captured before the selection is cleared, so the notification is raised only if
                // something was actually selected.
                bool hasSelected = selectedGraphics.Count > 0;

                // Remove each graphic
                foreach (Graphic g in oldValue)
                {
                    // Passing true keeps ClearGraphic away from the dictionary, which is emptied
                    // in bulk below.
                    ClearGraphic(g, true);
                }

                if (DisplayGraphicCollectionChanged != null)
                {
                    // Raised before displayGraphics.Clear so handlers still see the entries. The
                    // argument is the dictionary's live Values view, which becomes empty once the
                    // dictionary is cleared.
                    DisplayGraphicCollectionChanged(this, displayGraphics.Values, null);
                }

                selectedGraphics.Clear();
                displayGraphics.Clear();

                if (hasSelected)
                {
                    raiseSelectedGraphicsChange(null, false);
                }
                graphicItems = null;
            }

            if (newValue != null)
            {
                // The field is updated before any graphic is attached, so it always matches the
                // collection being watched.
                graphicItems = newValue;
                // Subscribe on new graphics
                newValue.CollectionChanged += Graphics_CollectionChanged;
                if (graphicItems.Count > 0)
                {
                    // Capacity is preset to the item count, since every item produces one entry.
                    List<DisplayGraphic> added = new List<DisplayGraphic>(graphicItems.Count);
                    foreach (Graphic g in graphicItems)
                    {
                        added.Add(AddGraphic(g));
                    }
                    if (DisplayGraphicCollectionChanged != null)
                    {
                        DisplayGraphicCollectionChanged(this, null, added);
                    }
                    // Graphics whose geometry needs reprojection are queued; the rest already got
                    // their display geometry in AddGraphic.
                    ProcessUnprojectedGraphics(added);
                }
            }

            // Both caches depend on the full set of graphics, so clustering and tracks are rebuilt
            // on the next draw.
            clusterResolution = double.NaN;
            updateTracks = true;

            Invalidate(false);

            // Graphics is raised after all graphics have been attached.
            OnPropertyChanged("Graphics");
        }
        #endregion

        #region Internal
        // Raised when the DisplayGraphics change
        internal delegate void GraphicCollectionChangedEventHandler(object sender, IEnumerable<DisplayGraphic> oldItems, IEnumerable<DisplayGraphic> newItems);
        /// <summary>
        /// Internal notification of display entries leaving or joining the layer; on each call one
        /// of the two lists is null.
        /// </summary>
        internal event GraphicCollectionChangedEventHandler DisplayGraphicCollectionChanged;
        /// <summary>
        /// Empty by default; overrides receive the old and new items of each collection change.
        /// </summary>
        internal virtual void OnGraphicsCollectionChanged(IEnumerable oldItems, IEnumerable newItems) { }

        // Represents a Graphic that will be displayed. Projection information is kept here.
        internal class DisplayGraphic
        {
            /// <summary>
            /// The source graphic. Its Geometry stays as the user set it, while DisplayGeometry
            /// holds what is actually drawn.
            /// </summary>
            public Graphic Graphic;
            /// <summary>
            /// Same instance as Graphic.Geometry when no reprojection is needed, a projected
            /// geometry when it was needed, or null while unknown or projection is pending.
            /// </summary>
            public Geometry.Geometry DisplayGeometry;

            // Do not remove graphic if it is currently projecting, since ProjectCompleted will need to find it again.
            public bool IsProjecting;

            /// <summary>
            /// DisplayGeometry starts null; callers either set it at once or leave it for
            /// ProcessUnprojectedGraphics.
            /// </summary>
            public DisplayGraphic(Graphic g)
            {
                Graphic = g;
            }
        }

        /// <summary>
        /// Creates the display entry and attaches the graphic. A null graphic returns null. A
        /// graphic owned by another layer throws. Adding the same graphic twice makes
        /// Dictionary.Add throw ArgumentException for the duplicate key.
        /// </summary>
        private DisplayGraphic AddGraphic(Graphic g)
        {
            if (g == null)
            {
                return null;
            }
            // The attached property records the owning layer; a graphic already attached to this
            // layer passes this test.
            object layer = g.GetValue(GraphicsLayerProperty);
            if (layer != null && layer != this)
            {
                throw new ArgumentOutOfRangeException(Resources.GraphicLayer_GraphicMultiLayerAssociativity);
            }

            var dg = new DisplayGraphic(g);
            // Display same geometry if the projection is the same.
            if (g.Geometry != null)
            {
                // The source geometry is drawn as is when it has no spatial reference, there is no
                // map, the map has no spatial reference, or both references are equal. In every
                // other case DisplayGeometry stays null for ProcessUnprojectedGraphics.
                if (g.Geometry.SpatialReference == null ||
                    Map == null ||
                    Map.SpatialReference == null ||
                    g.Geometry.SpatialReference.Equals(Map.SpatialReference))
                {
                    dg.DisplayGeometry = g.Geometry;
                }
            }

            displayGraphics.Add(g, dg);

            // The same three handlers are removed in ClearGraphic, so attach and detach stay
            // paired.
            g.PropertyChanged += g_PropertyChanged;
            g.AttributeValueChanged += g_AttributeValueChanged;
            g.ElementReferenceChanging += g_ElementReferenceChanging;

            // A graphic that is already selected joins the selection list when added.
            if (g.Selected)
            {
                raiseSelectedGraphicsChange(g, true);
            }
            // Set last, so the attached-property callback runs on a fully registered graphic and
            // subscribes it to symbol changes when the layer has a map.
            g.SetValue(GraphicsLayerProperty, this);
            return dg;
        }

        /// <summary>
        /// An attribute change can change the renderer's symbol choice and the rotation. When the
        /// renderer takes precedence, the element is updated in place instead of rebuilt; rotation
        /// expressions are then reapplied, and the change is forwarded to internal listeners.
        /// </summary>
        private void g_AttributeValueChanged(object sender, ESRI.ArcGIS.Client.Graphics.DictionaryChangedEventArgs e)
        {
            if (Renderer != null)
            {
                Graphic graphic = sender as Graphic;

                if (RendererTakesPrecedence)
                {
                    // Asks the renderer again, since a renderer that classifies by attribute
                    // values may now return a different symbol.
                    Symbol symbol = renderer.GetSymbol(graphic);

                    // Reference comparison: nothing happens when the renderer returns the same
                    // symbol instance.
                    if (graphic._dataContext.Symbol != symbol)
                    {
                        Symbol prvSybmol = graphic._dataContext.Symbol;

                        graphic._dataContext.Symbol = symbol;

                        // No symbol means nothing can be drawn, so the element is released.
                        if (symbol == null)
                        {
                            graphic.SetElementReference(null);
                        }
                        else
                        {
                            GraphicElement ge = graphic.GetElementReference();

                            if (ge != null)
                            {
                                // Moves the element's symbol change subscription from the previous
                                // symbol to the new one, so later symbol edits reach the element.
                                if (prvSybmol != null)
                                    prvSybmol.PropertyChanged -= graphic.elementSymbol_PropertyChanged;

                                if (symbol != null)
                                    symbol.PropertyChanged += graphic.elementSymbol_PropertyChanged;

                                // A different template is applied directly. When the template is
                                // the same, DataContext is cleared and set back, because setting
                                // the same object again would not make bindings re-evaluate
                                // against the new symbol.
                                if (!ReferenceEquals(ge.Template, symbol.ControlTemplate))
                                {
                                    ge.Template = symbol.ControlTemplate;
                                }
                                else
                                {
                                    ge.DataContext = null;
                                    ge.DataContext = graphic._dataContext;
                                }
                                
                                
                                // Marker offsets and rotation live in the render transform. Point
                                // elements carry a TransformGroup of translate then rotate, as
                                // built by drawPointShape; multipoint elements carry a single
                                // TranslateTransform.
                                if (symbol is MarkerSymbol)
                                {
                                    MarkerSymbol ms = symbol as MarkerSymbol;
                                    TransformGroup tg = ge.RenderTransform as TransformGroup;
                                    if (tg == null)
                                    {
                                        // Multipoint elements carry a single translate transform.
                                        TranslateTransform mt = ge.RenderTransform as TranslateTransform;
                                        if (mt != null)
                                        {
                                            // Offsets are negated, so OffsetX 8 and OffsetY 8
                                            // shift the element by -8 and -8 pixels.
                                            mt.X = -ms.OffsetX;
                                            mt.Y = -ms.OffsetY;
                                        }
                                    }
                                    else
                                    {
                                        TranslateTransform tt = (TranslateTransform)tg.Children[0];
                                        tt.X = -ms.OffsetX;
                                        tt.Y = -ms.OffsetY;

                                        RotateTransform rt = (RotateTransform)tg.Children[1];
                                        // Rotation is recomputed for the new symbol's angle and
                                        // alignment, using the map's current rotation.
                                        rt.Angle = GetRotation(graphic, Renderer, ms, Map.Rotation);
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs whether or not the renderer takes precedence, because a rotation expression
                // can depend on the attribute that just changed.
                if (renderer is ISupportsRotationExpression)
                {
                    GraphicElement ge = graphic.GetElementReference();

                    if (ge != null)
                    {
                        string expression = (renderer as ISupportsRotationExpression).RotationExpression;

                        // Rotation is refreshed only when the changed attribute is the one named
                        // in the "[Field]" expression, and only on point elements, the ones that
                        // carry a rotate transform.
                        if (expression == "[" + e.Key + "]" && ge.RenderTransform is TransformGroup)
                        {
                            TransformGroup tg = ge.RenderTransform as TransformGroup;
                            RotateTransform rt = (RotateTransform)tg.Children[1];
                            // ge.Symbol may not be a marker, in which case GetRotation gets null
                            // and uses only the attribute angle.
                            rt.Angle = GetRotation(graphic, renderer, ge.Symbol as MarkerSymbol, Map.Rotation);
                        }
                    }
                }
            }

            // Forwarded for every attribute change, with or without a renderer, and with the
            // graphic as sender.
            if (GraphicAttributeValueChanged != null)
            {
                GraphicAttributeValueChanged(sender, e);
            }
        }

        internal event EventHandler<ESRI.ArcGIS.Client.Graphics.DictionaryChangedEventArgs> GraphicAttributeValueChanged;

        internal delegate void GraphicEventHandler(object sender, Graphic graphic);

        internal event GraphicEventHandler GraphicVisibilityChanged;
        /// <summary>
        /// Internal entry point; listeners receive the layer as sender and the graphic as argument.
        /// </summary>
        internal void OnGraphicVisibilityChanged(Graphic graphic)
        {
            if (GraphicVisibilityChanged != null)
            {
                GraphicVisibilityChanged(this, graphic);
            }
        }

        internal event EventHandler<PropertyChangedEventArgs> GraphicPropertyChanged;

        internal event EventHandler<PropertyChangedEventArgs> GraphicSymbolPropertyChanged;
        /// <summary>
        /// Unlike the visibility event, this one is raised with the graphic itself as sender.
        /// </summary>
        internal void OnGraphicSymbolPropertyChanged(Graphic graphic, PropertyChangedEventArgs e)
        {
            if (GraphicSymbolPropertyChanged != null)
            {
                GraphicSymbolPropertyChanged(graphic, e);
            }
        }

        /// <summary>
        /// Raised with the DisplayGraphic as sender each time a display geometry is assigned from
        /// the source geometry or from a projection result, and also when a graphic's geometry is
        /// removed.
        /// </summary>
        internal event EventHandler GraphicDisplayGeometryChanged;
        /// <summary>
        /// Every property change is forwarded first. Symbol, Geometry and Selected changes are then
        /// handled and end in a redraw request; any other property returns without one.
        /// </summary>
        private void g_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (GraphicPropertyChanged != null)
            {
                GraphicPropertyChanged(sender, e);
            }

            // Non-graphic senders are only forwarded.
            Graphic graphic = sender as Graphic;
            if (graphic == null)
            {
                return;
            }
            if (e.PropertyName == "Symbol")
            {
                // Force redrawing for Symbol and Attributes change
                graphic.SetElementReference(null);
            }
            else if (e.PropertyName == "Geometry")
            {
                // Remove from cache
                clusterResolution = double.NaN;

                // Update display geometry
                DisplayGraphic dg = displayGraphics[graphic];
                if (dg != null)
                {
                    // IsGeometryDirty tells RenderGraphics to rebuild the path of an element that
                    // already exists instead of reusing it.
                    graphic.IsGeometryDirty = true;
                    updateTracks = true;

                    // Clearing IsProjecting lets the new geometry be queued even if the old one is
                    // still being projected; when that older result arrives, the completion
                    // handler sees the geometry has changed and discards it.
                    dg.DisplayGeometry = null;
                    dg.IsProjecting = false;
                    // The new geometry is used directly when no reprojection is needed; otherwise
                    // only this entry is sent to ProcessUnprojectedGraphics.
                    if (Map != null && graphic.Geometry != null)
                    {
                        if (graphic.Geometry.SpatialReference == null ||
                            Map.SpatialReference == null ||
                            graphic.Geometry.SpatialReference.Equals(Map.SpatialReference))
                        {
                            dg.DisplayGeometry = graphic.Geometry;
                            if (GraphicDisplayGeometryChanged != null)
                            {
                                GraphicDisplayGeometryChanged(dg, EventArgs.Empty);
                            }
                        }
                        else
                        {
                            ProcessUnprojectedGraphics(new DisplayGraphic[] { dg });
                        }
                    }

                    // A removed geometry is announced so listeners can drop what they drew;
                    // DisplayGeometry is already null at this point.
                    if (graphic.Geometry == null)
                    {
                        if (GraphicDisplayGeometryChanged != null)
                        {
                            GraphicDisplayGeometryChanged(dg, EventArgs.Empty);
                        }
                        dg.DisplayGeometry = null;
                    }

                    // Any geometry change can move the extent in either direction, so the cache is
                    // dropped.
                    clearFullExtentCache();
                    
                }
            }
            else if (e.PropertyName == "Selected")
            {
                // Keeps selectedGraphics in step with the graphic's Selected flag.
                raiseSelectedGraphicsChange(graphic, graphic.Selected);
            }
            else
            {
                // Other properties need no redraw from the layer.
                return;
            }

            Invalidate(false);            
        }

        /// <summary>
        /// Grows the cached extent with the given entries and raises FullExtent when it appears or
        /// changes. Without a map or spatial reference, the raw geometry is used. Otherwise the
        /// display geometry is used, or the raw geometry when its reference equals the map's;
        /// entries still waiting for projection are skipped.
        /// </summary>
        private void updateFullExtent(IEnumerable items)
        {
            Envelope origExtent = fullExtent;
            DisplayGraphic dg;
            Geometry.Geometry displayGeom;
            foreach (var item in items)
            {
                // Every item must be a DisplayGraphic; callers pass displayGraphics.Values or
                // lists of entries.
                dg = (DisplayGraphic)item;
                displayGeom = null;

                if (Map == null || Map.SpatialReference == null)
                {
                    displayGeom = dg.Graphic.Geometry;
                }
                else
                {
                    displayGeom = dg.DisplayGeometry;
                    if (displayGeom == null)
                    {
                        if (dg.Graphic.Geometry != null && Map.SpatialReference.Equals(dg.Graphic.Geometry.SpatialReference))
                        {
                            displayGeom = dg.Graphic.Geometry;
                        }
                    }
                }
                if (displayGeom != null)
                {
                    if (fullExtent == null)
                    {
                        // The first usable extent becomes the start of the union.
                        fullExtent = displayGeom.Extent;
                    }
                    else
                    {
                        // For example, extents (0,0,10,10) and (5,5,20,20) union to (0,0,20,20).
                        // The cache only grows here; removals go through clearFullExtentCache.
                        fullExtent = fullExtent.Union(displayGeom.Extent);
                    }
                }
            }

            if (!dontRaiseFullExtent)
            {
                // Raised when an extent first appears or differs from the previous one. Going from
                // an extent back to null is not reported here.
                if ((origExtent != null && fullExtent != null && !origExtent.Equals(fullExtent)) ||
                    (fullExtent != null && origExtent == null))
                {
                    OnPropertyChanged("FullExtent");
                }
            }
        }
        // Prevents a nested FullExtent notification while the cache is being cleared.
        private bool dontRaiseFullExtent;        

        /// <summary>
        /// Drops the cache and raises FullExtent once. A listener that reads FullExtent during this
        /// notification triggers a lazy recompute, and the flag stops that recompute from raising
        /// FullExtent a second time inside the first.
        /// </summary>
        private void clearFullExtentCache()
        {
            fullExtent = null;
            dontRaiseFullExtent = true;
            OnPropertyChanged("FullExtent");
            dontRaiseFullExtent = false;
        }

        /// <summary>
        /// When a graphic's element reference is about to change, its current element is removed
        /// from the layer canvas. The Contains check leaves elements hosted elsewhere alone.
        /// </summary>
        private void g_ElementReferenceChanging(object sender, EventArgs e)
        {
            Graphic graphic = sender as Graphic;
            GraphicElement element = graphic.GetElementReference();
            if (element != null && Canvas.Children.Contains(element))
            {
                Canvas.Children.Remove(element);
            }
        }

        #endregion

        #endregion

        #region MapTip

        /// <summary>
        /// Gets or sets the default window template for the mouse over tooltips.
        /// </summary>
        public FrameworkElement MapTip { get; set; }
        
        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.MapTipVerticalOffsetProperty"/> attached dependency property.
        /// </summary>
        public static readonly DependencyProperty MapTipVerticalOffsetProperty =
            DependencyProperty.RegisterAttached("MapTipVerticalOffset", typeof(double), typeof(GraphicsLayer), new PropertyMetadata(10d, OnMapTipVerticalOffsetPropertyChanged));

        /// <summary>
        /// Sets the map tip vertical offset.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Positive values position the map tip up and negative values position the map tip down.
        /// </para>
        /// </remarks>
        /// <param name="element">The element to position.</param>
        /// <param name="offset">The vertical offset for the element in screen units.</param>
        public static void SetMapTipVerticalOffset(FrameworkElement element, double offset)
        {
            // The element must not be null, since the value is set on it directly.
            element.SetValue(MapTipVerticalOffsetProperty, offset);
        }

        /// <summary>
        /// Gets the map tip vertical offset.
        /// </summary>
        /// <param name="element">The element to examine.</param>
        /// <returns>The vertical offset of the map tip in screen units.</returns>
        public static double GetMapTipVerticalOffset(FrameworkElement element)
        {
            // Returns 10 when the offset was never set, the registered default.
            return (double)element.GetValue(MapTipVerticalOffsetProperty);
        }

        /// <summary>
        /// An offset change on an element already hosted directly in a Popup moves the popup by the
        /// difference. For example, changing from 10 to 25 adds 15 to VerticalOffset; other parents
        /// are ignored.
        /// </summary>
        private static void OnMapTipVerticalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;

            Popup mapTipPopup = element.Parent as Popup;
            if (mapTipPopup != null)
            {
                mapTipPopup.VerticalOffset += (double)e.NewValue - (double)e.OldValue;
            }
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.MapTipAutoPositionProperty"/> attached dependency property.
        /// </summary>
        public static readonly DependencyProperty MapTipAutoPositionProperty =
            DependencyProperty.RegisterAttached("MapTipAutoPosition", typeof(bool), typeof(GraphicsLayer), new PropertyMetadata(false));

        /// <summary>
        /// Gets the flag for auto positioning the element (ESRI.ArcGIS.Client.GraphicsLayer.MapTipAutoPosition).
        /// </summary>
        /// <param name="element">The element to examine.</param>
        /// <returns>The flag for auto positioning the element.</returns>
        public static bool GetMapTipAutoPosition(FrameworkElement element)
        {
            // Returns false when the flag was never set.
            return (bool)element.GetValue(MapTipAutoPositionProperty);
        }

        /// <summary>
        /// Sets the flag for auto positioning the element.
        /// </summary>
        /// <param name="element">The element to set.</param>
        /// <param name="value">The value of the flag. Set this to <c>true</c> to automatically position the element.</param>
        public static void SetMapTipAutoPosition(FrameworkElement element, bool value)
        {
            // Only stores the flag on the element.
            element.SetValue(MapTipAutoPositionProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.MapTipHorizontalOffsetProperty"/> attached dependency property.
        /// </summary>
        public static readonly DependencyProperty MapTipHorizontalOffsetProperty =
            DependencyProperty.RegisterAttached("MapTipHorizontalOffset", typeof(double), typeof(GraphicsLayer), new PropertyMetadata(10d, OnMapTipHorizontalOffsetPropertyChanged));

        /// <summary>
        /// Sets the map tip horizontal offset.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Positive values position the map tip to the right and negative values position the map tip to the left.
        /// </para>
        /// </remarks>
        /// <param name="element">The element to position.</param>
        /// <param name="offset">The horizontal offset for the element in screen units.</param>
        public static void SetMapTipHorizontalOffset(FrameworkElement element, double offset)
        {
            element.SetValue(MapTipHorizontalOffsetProperty, offset);
        }

        /// <summary>
        /// Gets the map tip horizontal offset (ESRI.ArcGIS.Client.GraphicsLayer.MapTipHorizontalOffset).
        /// </summary>
        /// <param name="element">The element to examine.</param>
        /// <returns>The horizontal offset of the map tip in screen units.</returns>
        public static double GetMapTipHorizontalOffset(FrameworkElement element)
        {
            return (double)element.GetValue(MapTipHorizontalOffsetProperty);
        }

        /// <summary>
        /// Same as the vertical handler: a change from 10 to 4 moves the popup 6 pixels left.
        /// </summary>
        private static void OnMapTipHorizontalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;

            Popup mapTipPopup = element.Parent as Popup;
            if (mapTipPopup != null)
            {
                mapTipPopup.HorizontalOffset += (double)e.NewValue - (double)e.OldValue;
            }
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.MapTipHideDelayProperty"/> attached dependency property.
        /// </summary>
        public static readonly DependencyProperty MapTipHideDelayProperty =
            DependencyProperty.RegisterAttached("MapTipHideDelay", typeof(TimeSpan), typeof(GraphicsLayer), new PropertyMetadata(TimeSpan.FromSeconds(0)));

        /// <summary>
        /// Sets the map tip hide delay.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default delay is 0 seconds.
        /// </para>
        /// </remarks>
        /// <param name="element">The element to set.</param>
        /// <param name="delay">The delay after the mouse leaves the point graphic and before the map tip is hidden.</param>
        public static void SetMapTipHideDelay(FrameworkElement element, TimeSpan delay)
        {
            // Only stores the delay; element_MouseLeave and MapTip_MouseLeave read it when the
            // mouse leaves.
            element.SetValue(MapTipHideDelayProperty, delay);
        }

        /// <summary>
        /// Gets the map tip hide delay.
        /// </summary>    
        /// <param name="element">The element to examine.</param>
        /// <returns>The delay after a mouse leave event hides the map tip.</returns>
        public static TimeSpan GetMapTipHideDelay(FrameworkElement element)
        {
            // A zero delay, the default, makes the map tip close immediately instead of starting
            // the timer.
            return (TimeSpan)element.GetValue(MapTipHideDelayProperty);
        }

        #endregion

        #region IEnumerable<Graphic>
        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator of type <see cref="Graphic"/>.</returns>
        public IEnumerator<Graphic> GetEnumerator()
        {
            // A null collection yields nothing instead of throwing.
            if (Graphics == null)
            {
                yield break;
            }
            // Iterates the live collection, so each enumeration sees its current contents.
            foreach (Graphic g in Graphics)
            {
                yield return g;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator delegates to the generic one.
            return GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Uses the <see cref="IProjectionService"/> to project the Graphics to be within the current SpatialReference of the map.
        /// </summary>
        private void ProcessUnprojectedGraphics(IEnumerable<DisplayGraphic> gfxs)
        {
            // Gives each entry that has a source geometry but no display geometry either that
            // geometry, when no reprojection is needed, or a place in the projection queue.
            // Entries already being projected are skipped, so one graphic is never queued twice.
            List<DisplayGraphic> projectQueue = new List<DisplayGraphic>();
            if (gfxs == displayGraphics)
            {
                gfxs = displayGraphics.Values.ToArray();
            }
            foreach (DisplayGraphic g in gfxs)
            {
                Graphic graphic = g.Graphic;
                Geometry.Geometry geo = graphic.Geometry;
                // Entries without a geometry, or with a display geometry already, are left alone.
                if (geo != null && g.DisplayGeometry == null)
                {
                    // No map counts as no reprojection needed, so such graphics draw their source
                    // geometry.
                    if (Map == null ||
                        geo.SpatialReference == null ||
                        Map.SpatialReference == null ||
                        geo.SpatialReference.Equals(Map.SpatialReference))
                    {
                        g.DisplayGeometry = geo;
                        if (GraphicDisplayGeometryChanged != null)
                        {
                            GraphicDisplayGeometryChanged(g, EventArgs.Empty);
                        }
                    }
                    else if (!g.IsProjecting)
                    {
                        // The flag is set before queuing, so later passes in this method, in
                        // g_PropertyChanged and in GenerateTracks skip this entry until its result
                        // arrives.
                        g.IsProjecting = true;
                        projectQueue.Add(g);
                    }
                }
            }
            if (projectQueue.Count > 0)
            {
                foreach (DisplayGraphic g in projectQueue)
                {
                    ProjectionQueue.Enqueue(g);
                }
                // The queue is processed at once; if the service is busy, processing waits for its
                // next completion.
                ProcessProjectionQueue();
            }
        }

        #region Projection
        /// <summary>
        /// Pending display entries. It is replaced with a new queue each time a batch is taken.
        /// </summary>
        private Queue<DisplayGraphic> ProjectionQueue = new Queue<DisplayGraphic>();

        /// <summary>
        /// If there is something in the ProjectionQueue, execute it based on the type of geometry
        /// </summary>
        private void ProcessProjectionQueue()
        {
            // Sends one batch to the projection service: every queued entry whose geometry is of
            // the same type as the first queued geometry. When the service is busy, it waits for
            // the next completion and tries again.
            if (ProjectionQueue.Count > 0)
            {
                // The layer's ProjectionService, or a new WebMercatorProjectionService when none
                // is set; the same instance is used for the whole batch below.
                IProjectionService svc = GetProjectionService();
                if (svc.IsBusy)
                {
                    // Declared first and assigned afterwards so the lambda can refer to itself and
                    // unsubscribe after one call.
                    EventHandler<GraphicsEventArgs> retryHandler = null;
                    retryHandler = (o, a) =>
                        {
                            svc.ProjectCompleted -= retryHandler;
                            ProcessProjectionQueue();
                        };
                    svc.ProjectCompleted += retryHandler;
                    return;
                }
                // The batch type is the runtime type of the first queued geometry, and
                // IsInstanceOfType also admits subclasses. For example, a queue of Polygon,
                // MapPoint, Polygon sends the two polygons and leaves the MapPoint queued.
                Type type = ProjectionQueue.Where(a => a.Graphic.Geometry != null).Select(a => a.Graphic.Geometry.GetType()).FirstOrDefault();
                if (type == null)
                {
                    // None of the queued entries has a geometry, so none can be projected and the
                    // queue is discarded.
                    ProjectionQueue.Clear();
                    return;
                }
                // This lazy query is bound to the current queue object, so later enumerations of
                // toProject still see this batch after the field is replaced on the next line.
                var toProject = ProjectionQueue.Where(a => type.IsInstanceOfType(a.Graphic.Geometry));
                // Except compares by reference and also removes duplicates, so the new queue holds
                // only the entries of other types.
                ProjectionQueue = new Queue<DisplayGraphic>(ProjectionQueue.Except(toProject));
                // Fixed order for the batch: index i in data, geometries and the service's Results
                // all refer to the same graphic.
                List<DisplayGraphic> data = toProject.ToList();
                // Holds each graphic's geometry as sent, so results for graphics whose geometry
                // changed meanwhile can be detected.
                List<Geometry.Geometry> geometries = new List<Geometry.Geometry>();
                EventHandler<GraphicsEventArgs> handler = null;
                // One-shot completion handler: it applies results, updates caches, redraws, and
                // starts the next batch.
                handler = (a, b) =>
                {
                    svc.ProjectCompleted -= handler;
                    // A result is applied only if the graphic still has the geometry that was
                    // sent. If it was replaced while projecting, g_PropertyChanged has already
                    // handled the new geometry and this stale result is dropped.
                    for (int i =0; i < b.Results.Count; i++)
                    {
                        if (geometries[i] == data[i].Graphic.Geometry)
                        {
                            data[i].DisplayGeometry = b.Results[i].Geometry;
                            data[i].IsProjecting = false;
                            // Only the result graphic's reference is dropped; the projected
                            // geometry object itself stays in use as the DisplayGeometry.
                            if (b.Results[i] != data[i].Graphic)
                            {
                                // Must null out graphic geometry property to free memory
                                b.Results[i].Geometry = null;
                            }
                            if (GraphicDisplayGeometryChanged != null)
                            {
                                GraphicDisplayGeometryChanged(data[i], EventArgs.Empty);
                            }
                        }
                    }
                    // The cached extent is grown with the new positions or, when nothing is
                    // cached, reset so it is recomputed on demand.
                    if (fullExtent != null)
                    {
                        updateFullExtent(data);
                    }
                    else
                    {
                        clearFullExtentCache();
                    }

                    // New display positions change tracks and cluster membership, so both are
                    // rebuilt before the redraw.
                    updateTracks = true;

                    clusterCache = null;
                    clusterResolution = double.NaN;
                    Invalidate(false);

                    // Batches of other geometry types run one after another, each started from the
                    // previous completion.
                    if (ProjectionQueue.Count > 0)
                    {
                        ProcessProjectionQueue();
                    }
                    geometries = null;
                };
                // The handler is attached before ProjectAsync is called, so a completion raised
                // during the call is still handled.
                svc.ProjectCompleted += handler;
                IEnumerable<Graphic> graphics = toProject.Select(a => a.Graphic);
                geometries = graphics.Select(a => a.Geometry).ToList();
                // Projects into the map's spatial reference, so a map must be set when this runs.
                svc.ProjectAsync(graphics, Map.SpatialReference);
            }
        }

        /// <summary>
        /// Returns the configured service, or a new WebMercatorProjectionService on each call when
        /// none is configured.
        /// </summary>
        private IProjectionService GetProjectionService()
        {
            if (ProjectionService != null)
            {
                return ProjectionService;
            }
            return new WebMercatorProjectionService();
        }

        #endregion

        #region ProjectionService

        #region Public

        /// <summary>
        /// Gets or sets the <see cref="IProjectionService"/> to use with the graphics layer.
        /// </summary>
        public IProjectionService ProjectionService
        {
            get
            {
                // Read through GetValue so bound values are returned.
                return (IProjectionService)GetValue(ProjectionServiceProperty);
            }
            set
            {
                SetValue(ProjectionServiceProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.ProjectionService"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ProjectionServiceProperty =
            DependencyProperty.Register("ProjectionService", typeof(IProjectionService), typeof(GraphicsLayer), new PropertyMetadata(null, OnProjectionServicePropertyChanged));

        // Event handler called when the dependency property ProjectionServiceProperty is changed.
        private static void OnProjectionServicePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A different service can produce different results, so every display geometry is
            // dropped, a full refresh is requested, and all entries are processed again.
            GraphicsLayer layer = (GraphicsLayer)d;
            foreach (DisplayGraphic g in layer.displayGraphics.Values)
            {
                g.DisplayGeometry = null;
            }
            layer.Invalidate(true);
            layer.ProcessUnprojectedGraphics(layer.displayGraphics.Values);
        }
        #endregion

        #endregion

        #region GraphicsSource
        /// <summary>
        /// Gets or sets the source collection of graphics displayed by the layer.
        /// </summary>
        public IEnumerable<Graphic> GraphicsSource
        {
            get
            {
                // Read through GetValue so bound values are returned.
                return (IEnumerable<Graphic>)GetValue(GraphicsSourceProperty);
            }
            set
            {
                // A source cannot be set for the first time while Graphics already holds items;
                // replacing an existing source is allowed.
                if (GraphicsSource == null && Graphics != null && Graphics.Count > 0)
                    throw new InvalidOperationException(Resources.GraphicsLayer_CannotModifyGraphicsSourceWhenGraphicsItemsArePresent);
                SetValue(GraphicsSourceProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.GraphicsSource"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GraphicsSourceProperty =
                    DependencyProperty.Register("GraphicsSource", typeof(IEnumerable<Graphic>), typeof(GraphicsLayer), new PropertyMetadata(OnGraphicsSourcePropertyChanged));

        // Event handler called when the dependency property GraphicsSourceProperty is changed.
        private static void OnGraphicsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Forwards to the virtual handler, then drops the extent cache so the extent is
            // recomputed from the new graphics.
            GraphicsLayer gl = (GraphicsLayer)d;
            IEnumerable<Graphic> oldConnectorGraphics = (IEnumerable<Graphic>)e.OldValue;
            IEnumerable<Graphic> newConnectorGraphics = (IEnumerable<Graphic>)e.NewValue;

            gl.OnGraphicsSourceChanged(oldConnectorGraphics, newConnectorGraphics);

            gl.clearFullExtentCache();
        }

        /// <summary>
        /// A call back method that is called when the GraphicsSource Dependency Property is changed
        /// </summary>
        /// <param name="oldValue">The old collection of graphics</param>
        /// <param name="newValue">The new collection of graphics</param>
        protected virtual void OnGraphicsSourceChanged(IEnumerable<Graphic> oldValue, IEnumerable<Graphic> newValue)
        {
            // Repeats the setter's check, because a binding or XAML SetValue does not go through
            // the setter.
            if (oldValue == null && Graphics != null && Graphics.Count > 0)
                throw new InvalidOperationException(Resources.GraphicsLayer_CannotModifyGraphicsSourceWhenGraphicsItemsArePresent);

            // Stays null when both the old and new sources are null, and Graphics is then left
            // untouched.
            GraphicCollection graphics = null;

            // clear out the old connector if we have one
            if (DisplayGraphicCollectionChanged != null)
            {
                DisplayGraphicCollectionChanged(this, displayGraphics.Values, null);
            }

            // Leaving an old source lifts the read-only flag on its copy, detaches the listener,
            // and starts from an empty writable collection; if the new source is null, that empty
            // collection is what remains.
            if (oldValue != null)
            {
                // make sure we set read only to false... it might not have happened yet.
                graphicItems.IsReadOnly = false;

                // Unsubscribe from the event
                INotifyCollectionChanged oldcoll = oldValue as INotifyCollectionChanged;
                // Only a source that raised collection change notifications could have had a
                // listener attached.
                if (oldcoll != null && _graphicsSourceWeakEventListener != null)
                {
                    _graphicsSourceWeakEventListener.Detach();
                    _graphicsSourceWeakEventListener = null;
                }
                graphics = new GraphicCollection();
            }

            // The new source is copied into a GraphicCollection that is marked read-only, which is
            // how the Graphics setter tells a copy made from the source apart from a collection
            // set directly. Later changes to the source are mirrored into this copy.
            if (newValue != null)
            {
                // Subscribe on new binding
                INotifyCollectionChanged newcoll = newValue as INotifyCollectionChanged;
                if (newcoll != null)
                {
                    // The detach action captures this specific collection, so detaching later
                    // unsubscribes from the source that was actually hooked.
                    _graphicsSourceWeakEventListener = new WeakEventListener<GraphicsLayer, object, NotifyCollectionChangedEventArgs>(this);
                    _graphicsSourceWeakEventListener.OnEventAction = (instance, source, eventArgs) => instance.GraphicsSourceLayer_CollectionChanged(source, eventArgs);
                    _graphicsSourceWeakEventListener.OnDetachAction = (weakEventListener) => newcoll.CollectionChanged -= weakEventListener.OnEvent;
                    newcoll.CollectionChanged += _graphicsSourceWeakEventListener.OnEvent;
                }

                // copy the new list
                graphics = new GraphicCollection(newValue);
                // mark it as read only so we can distinguish it as a GraphicsSource set Graphics collection.
                graphics.IsReadOnly = true;
            }

            // Set the Graphics collection, but surpress the Graphics Set Property Exception
            if (graphics != null)
            {
                // The flag is raised only around this one assignment, so the property callback
                // accepts the read-only copy here and still rejects other assignments.
                suppressGraphicsSourceException = true;
                Graphics = graphics;
                suppressGraphicsSourceException = false;
            }
        }

        // Sync the collections back and forth as they are updated.
        private void GraphicsSourceLayer_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Just like XAML loading, this is hard coded which is much faster then reflection.
            if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                // Replace overwrites items in place from NewStartingIndex. For example, two new
                // items at index 3 overwrite positions 3 and 4.
                int i = e.NewStartingIndex;
                foreach (object g in e.NewItems)
                {
                    this.Graphics.SetItemInternal(i++, g as Graphic);
                }
            }
            else
            {
                // Add, Remove and Move are mirrored as removals followed by insertions, using the
                // event's indexes.
                IList oldItems = e.OldItems;
                IList newItems = e.NewItems;
                int oldStartIndex = e.OldStartingIndex;
                int newStartIndex = e.NewStartingIndex;
                // A Reset carries no item lists, so every current item is removed from index 0 and
                // the whole source is inserted again from index 0. For example, five old items and
                // three new ones give five removals at 0 and inserts at 0, 1 and 2.
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    oldItems = graphicItems.ToList();
                    newItems = (sender as IEnumerable<Graphic>).ToList();
                    oldStartIndex = newStartIndex = 0;
                }
                if (oldItems != null)
                {
                    // Every removal uses the same index because the list shifts down after each
                    // one; removing two items at index 4 calls RemoveItemInternal(4) twice.
                    foreach (object g in oldItems)
                    {
                        this.Graphics.RemoveItemInternal(oldStartIndex);
                    }
                }
                if (newItems != null)
                {
                    // Inserts at increasing positions to keep the source's order.
                    foreach (object g in newItems)
                    {
                        this.Graphics.InsertItemInternal(newStartIndex++, g as Graphic);
                    }
                }
            }
        }
        #endregion

        #region Clusterer

        #region Public

        /// <summary>
        /// Identifies the <see cref="GraphicsLayer.Clusterer"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ClustererProperty =
            DependencyProperty.Register("Clusterer", typeof(Clusterer), typeof(GraphicsLayer), new PropertyMetadata(null, OnClustererPropertyChanged));

        /// <summary>
        /// Gets or sets the clusterer.  The clusterer determines how to cluster graphics individually.
        /// </summary>
        public Clusterer Clusterer {
            get
            {
                // Read through GetValue so bound values are returned.
                return (Clusterer)GetValue(ClustererProperty);
            }
            set
            {
                SetValue(ClustererProperty, value);
            }
        }

        // Event handler called when the dependency property ClustererProperty is changed.
        private static void OnClustererPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Moves the ClusteringCompleted and LegendChanged subscriptions from the old clusterer
            // to the new one, drops cached clusters, and redraws and refreshes the legend.
            GraphicsLayer layer = d as GraphicsLayer;
            Clusterer oldValue = e.OldValue as Clusterer;
            Clusterer newValue = e.NewValue as Clusterer;
            if (oldValue != null)
            {
                oldValue.ClusteringCompleted -= layer.clusterer_ClusteringCompleted;
                if (oldValue is ILegendSupport)
                {
                    (oldValue as ILegendSupport).LegendChanged -= layer.OnLegendChanged;
                }
            }
            if (newValue != null)
            {
                newValue.ClusteringCompleted += layer.clusterer_ClusteringCompleted;
                if (newValue is ILegendSupport)
                {
                    (newValue as ILegendSupport).LegendChanged += layer.OnLegendChanged;
                }
            }
            // With the cache cleared, the next Draw clusters with the new clusterer, or draws the
            // plain graphics when the clusterer is null.
            layer.clusterCache = null;
            layer.clusterResolution = double.NaN;

            layer.Refresh();
            layer.OnLegendChanged();
            layer.OnPropertyChanged("Clusterer");
        }

        #endregion

        #region Internal
        /// <summary>
        /// Set whenever graphics, renderer, geometry, projection results, time interval or wrap
        /// around change; RenderTimeGraphics consumes it and rebuilds the tracks.
        /// </summary>
        private bool updateTracks = true;

        #region Variables

        /// <summary>
        /// One entry per graphic attached through AddGraphic, keyed by the Graphic instance.
        /// Cluster result graphics and track graphics are not stored here.
        /// </summary>
        private Dictionary<Graphic, DisplayGraphic> displayGraphics = new Dictionary<Graphic, DisplayGraphic>();

        /// <summary>
        /// Resolution at which clustering last started; NaN forces a recluster on the next Draw.
        /// </summary>
        private double clusterResolution = double.NaN;

        #endregion

        #region ClusterProperty
        /// <summary>
        /// Lazy sequence over the clusterer's last result, enumerated again on each draw. Each
        /// enumeration creates new DisplayGraphic objects for cluster graphics that are not in
        /// displayGraphics and reuses the entries of graphics that are.
        /// </summary>
        private IEnumerable<DisplayGraphic> clusterCache;
        /// <summary>
        /// Previous clustering result; its elements are released on the next full refresh pass.
        /// </summary>
        private IEnumerable<DisplayGraphic> oldClusterCache;

        /// <summary>
        /// Map rotation seen by the previous Draw; a change forces the canvas to arrange again.
        /// </summary>
        private double lastRotation;

        /// <summary>
        /// Keeps the previous result for release, wraps the new clusters as display entries, and
        /// requests a full refresh, which releases the old cluster elements and draws the new ones.
        /// </summary>
        private void clusterer_ClusteringCompleted(object sender, Clusterer.ClusterEventArgs e)
        {
            oldClusterCache = clusterCache;
            clusterCache = e.Clusters.Select(a =>
            {
                if (!displayGraphics.ContainsKey(a))
                {
                    return new DisplayGraphic(a) { DisplayGeometry = a.Geometry };
                }
                return displayGraphics[a];
            });
            Invalidate(true);
        }

        /// <summary>
        /// Starts a new clustering run: cancels any run in progress, records the resolution, makes
        /// sure display geometries exist, and hands the drawable, time-filtered entries to the
        /// clusterer. Results come back through ClusteringCompleted.
        /// </summary>
        private void Cluster(double resolution)
        {
            // Only called from Draw when a clusterer is set.
            Clusterer.CancelAsync();

            clusterResolution = resolution;
            // Graphics whose projection is still pending have no display geometry and are left out
            // of this run.
            ProcessUnprojectedGraphics(displayGraphics.Values);

            if (displayGraphics.Count > 0)
            {
                var graphics = displayGraphics.Values.Where(a => a.DisplayGeometry != null);
                // GraphicsLayer implements ITimeAwareLayer, so this filter always applies and its
                // interval decides what is kept.
                if(this is ITimeAwareLayer)
                {
                    graphics = FilterByTime(graphics, (this as ITimeAwareLayer).TimeInterval);
                }
                // The filtered sequence is lazy and is evaluated when the clusterer enumerates it.
                Clusterer.ClusterGraphicsAsyncInternal(graphics, resolution);
            }
        }

        /// <summary>
        /// Keeps a graphic when there is no interval, when the graphic has no time extent, or when
        /// the two overlap. For example, an interval covering times 2 to 4 keeps a graphic spanning
        /// 3 to 5 and drops one spanning 5 to 6.
        /// </summary>
        private static IEnumerable<DisplayGraphic> FilterByTime(IEnumerable<DisplayGraphic> graphics, TimeExtent timeInterval)
        {
            foreach (var g in graphics)
            {
                var timeExtent = g.Graphic.TimeExtent;
                bool timeValid = timeInterval == null || timeExtent == null || timeExtent.Intersects(timeInterval);
                if (timeValid)
                {
                    yield return g;
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #region Rendering
        // Updates the display of GraphicsLayer.
        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {

            // A layer that is not initialized or not visible draws nothing and keeps its current
            // elements.
            if (!IsInitialized || !Visible)
            {
                return;
            }

            // With no extent or no graphics, only the cluster graphics are released; elements of
            // regular graphics are not touched here.
            if (extent == null || Graphics == null || Graphics.Count == 0)
            {
                if (clusterCache != null)
                {
                    foreach (DisplayGraphic dg in clusterCache)
                    {
                        dg.Graphic.ElementReferenceChanging -= g_ElementReferenceChanging;
                        dg.Graphic.SetElementReference(null);
                    }
                    clusterCache = null;
                }
                return;
            }


            // Buffer extents
            double buffer = 20 * resolution; // 20 pixels in map space
            // Grows the view by 20 pixels on each side, converted to map units. For example, at 2
            // map units per pixel the box grows by 40 units on each side, so graphics partly
            // outside the view are still drawn.
            Envelope extBuf = new Envelope(extent.XMin - buffer, extent.YMin - buffer, extent.XMax + buffer, extent.YMax + buffer);

            // This is used to tell the renderer that clustering is being performed
            bool isClustering = false;

            IEnumerable<DisplayGraphic> graphics = displayGraphics.Values;
            IRenderer drawingRenderer = renderer;

            // Reproject graphics / Clusterer if necessary
            if (Clusterer != null)
            {
                // Reclusters when there is no cache, the resolution is unknown, or the current
                // resolution has moved outside the 0.75 to 1.33 band. For example, clusters made
                // at 10 are reused at 12 (9 to 15.96) but rebuilt at 14, because 10 is below 10.5.
                if (clusterCache == null || double.IsNaN(clusterResolution) || clusterResolution < resolution * 0.75 || clusterResolution > resolution * 1.33)
                {
                    Cluster(resolution);
                    // Nothing is drawn now; ClusteringCompleted later requests a full refresh that
                    // draws the new clusters.
                    return;
                }

                graphics = clusterCache;
                // Removing before adding leaves exactly one handler per cluster graphic across
                // repeated draws, since removing an absent handler does nothing.
                foreach (DisplayGraphic dg in clusterCache)
                {
                    dg.Graphic.ElementReferenceChanging -= g_ElementReferenceChanging;
                    dg.Graphic.ElementReferenceChanging += g_ElementReferenceChanging;
                }
                isClustering = true;


                // Clustered output is drawn with the temporal renderer's observation renderer, so
                // clusters skip the track rendering path. isClustering is always true at this
                // point.
                if (renderer is ITemporalRenderer && isClustering)
                {
                    drawingRenderer = (renderer as ITemporalRenderer).ObservationRenderer;
                }
            }

            // Only the concrete TemporalRenderer type takes the track path; any other renderer,
            // including other ITemporalRenderer implementations, goes through RenderGraphics.
            if (drawingRenderer is TemporalRenderer)
            {
                RenderTimeGraphics(resolution, canvasOrigin, extent, extBuf, graphics, drawingRenderer as ITemporalRenderer);
            }
            else
            {
                RenderGraphics(resolution, canvasOrigin, extent, extBuf, graphics, isClustering, drawingRenderer, true);
            }

            // Rotation changes do not move elements in map space, so only a new arrange pass is
            // needed.
            if (lastRotation != rotation)
            {
                lastRotation = rotation;

                Canvas.InvalidateArrange();
            }
        }

        /// <summary>
        /// Returns the geometry of the graphic's drawn element when one exists, else the display
        /// geometry from its entry, else null for graphics this layer does not track.
        /// </summary>
        internal Geometry.Geometry GetDisplayGeometry(Graphic g)
        {
            GraphicElement elm = g.GetElementReference();

            if (elm != null)
            {
                return elm.Geometry;
            }

            if (displayGraphics.ContainsKey(g))
            {
                return displayGraphics[g].DisplayGeometry;
            }

            return null;
        }

       
        /// <summary>
        /// Brings each entry's element in line with the view. Entries without a geometry or with an
        /// empty extent lose their element; hidden or unprojected ones are skipped; those in view
        /// get an existing element updated or a new one drawn; those out of view are removed from
        /// the canvas but keep their element for reuse.
        /// </summary>
        private void RenderGraphics(double resolution, MapPoint canvasOrigin, Envelope mapExtent, Envelope bufferedExtent, IEnumerable<DisplayGraphic> gfxs, bool isClustering, IRenderer renderer, bool interactive)
        {
            if (gfxs == null)
            {
                return;
            }

            // The cast always succeeds because GraphicsLayer implements ITimeAwareLayer.
            TimeExtent timeInterval = (this as ITimeAwareLayer).TimeInterval;

            // Wrapping variables
            bool isWrapping = !double.IsNaN(Dateline);
            // Frames are only computed when wrap around is active, that is, when Dateline is not
            // NaN.
            int extMinFrame = 0;
            int extMaxFrame = 0;
            if (isWrapping)
            {
                extMinFrame = Envelope.GetFrame(mapExtent.XMin, Dateline);
                extMaxFrame = Envelope.GetFrame(mapExtent.XMax, Dateline);
            }

            // Render each graphic
            foreach(DisplayGraphic dg in gfxs)
            {
                Graphic g = dg.Graphic;
                Geometry.Geometry geo = g.Geometry;
                
                // A graphic without a geometry cannot be drawn, so its element is released.
                if(geo == null) {
                    // Graphic has no geometry
                    g.SetElementReference(null);
                    continue;
                }

                // Collapsed graphics and graphics still waiting for projection are skipped, and
                // their current elements are left as they are.
                if(g.Visibility == Visibility.Collapsed || dg.DisplayGeometry == null) {
                    // Graphic is not ready to be displayed
                    continue;
                }

                // From here on the drawn geometry is used, which may be a projected copy of the
                // graphic's geometry.
                geo = dg.DisplayGeometry;

                // Get render bounds of element
                Envelope geomExtent = geo.Extent;
                // A geometry with no extent has nothing to draw, so its element is released.
                if (geomExtent == null)
                {
                    // Graphic has an empty geometry
                    g.SetElementReference(null);
                    continue;
                }

                GraphicElement elm = g.GetElementReference();

                TimeExtent dataTimeExtent = g.TimeExtent;
                // A graphic with no time extent, or a layer with no interval, counts as valid.
                bool timeValid = (timeInterval == null || dataTimeExtent == null || dataTimeExtent.Intersects(timeInterval));

                // Test for intersection and render element
                if (timeValid &&
                    ((isWrapping && Envelope.IntersectsWrapAround(mapExtent, geomExtent, Dateline)) ||
                    (!isWrapping && bufferedExtent.Intersects(geomExtent))))
                {

                    // Geometry falls within visible range, render it
                    if (elm != null)
                    {
                        // The geometry changed since the element was built, so its clip and path
                        // are rebuilt and it is placed and measured again before the dirty flag is
                        // cleared.
                        if (g.IsGeometryDirty)
                        {
                            elm.ClearClip();
                            elm.InvalidatePath(resolution, canvasOrigin);

                            elm.Geometry = geo;

                            // An element that had been removed after leaving the view is put back
                            // on the canvas.
                            if (elm.Parent == null)
                            {
                                Canvas.Children.Add(elm);
                            }

                            LayerCanvas.SetExtent(elm, geomExtent);
                            Canvas.ResetGeometryTransform(elm);

                            elm.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
                            Canvas.InvalidateArrange();

                            g.IsGeometryDirty = false;
                        }

                        // An element already on the canvas only needs its wrap frames updated. One
                        // that was removed earlier gets its transform reset, point rotation
                        // recomputed with the current map rotation, and is added back.
                        if (elm.Parent != null)
                        {
                            if (isWrapping)
                            {
                                UpdateWrapFrame(mapExtent, extMinFrame, extMaxFrame, geomExtent, elm);
                            }
                        }
                        else
                        {
                            Canvas.ResetGeometryTransform(elm);
                            if (g.Geometry is MapPoint)
                            {
                                // Point elements are built by drawPointShape with translate at
                                // index 0 and rotate at index 1, which this cast relies on.
                                TransformGroup tg = (TransformGroup)elm.RenderTransform;
                                RotateTransform rt = (RotateTransform)tg.Children[1];

                                rt.Angle = GetRotation(g, renderer, elm.Symbol as MarkerSymbol, Map.Rotation);
                            }
                            Canvas.Children.Add(elm);
                        }
                    }
                    else
                    {
                        // Render element
                        drawGraphic(g, geo, resolution, canvasOrigin, renderer, interactive);
                        // Cluster elements need their template applied before their named child
                        // elements can be wired for mouse events.
                        if (isClustering)
                        {
                            GraphicElement cge = g.GetElementReference();
                            if (cge != null)
                            {
                                cge.TemplateApplied += elm_TemplateApplied;
                            }
                        }

                        // Wrap
                        if (isWrapping)
                        {
                            // Newly drawn elements get their wrap frames right away, so they
                            // appear in every visible copy of the world.
                            UpdateWrapFrame(mapExtent, extMinFrame, extMaxFrame, geomExtent, g.GetElementReference());
                        }

                        // Done rendering
                        g.IsGeometryDirty = false;
                    }
                } 
                else
                { // Geometry falls outside of visible range

                    // Remove unwanted element
                    if (elm != null)
                        Canvas.Children.Remove(elm);
                }
            }
        }

        /// <summary>
        /// Works out the range of world copies, called frames, in which an element must be drawn to
        /// appear in every visible copy of the world across the dateline, and stores it in the
        /// element's frame properties. The canvas is invalidated and the element measured only when
        /// the range changes.
        /// </summary>
        private void UpdateWrapFrame(Envelope mapExtent, int fmin, int fmax, Envelope env, GraphicElement element)
        {
            if (element == null)
            {
                return;
            }

            // Current frames on the element, kept to detect whether anything changed.
            int left = (int)element.GetValue(LayerCanvas.CurrentLeftFrameProperty);
            int right = (int)element.GetValue(LayerCanvas.CurrentRightFrameProperty);
            int origLeft = left;
            int origRight = right;

            List<Envelope> extents = Envelope.NormalizeExtent(mapExtent, Dateline);
            if (extents.Count > 0)
            {
                double db = Dateline;
                int bestLeft = int.MaxValue;
                int bestRight = int.MinValue;

                // When the element is clipped, its clipped extent decides which copies are
                // visible.
                if (element.ClippedGeometry != null && element.ClippedGeometry.Extent != null)
                    env = element.ClippedGeometry.Extent;

                int gfmin = Envelope.GetFrame(env.XMin, db);
                int gfmax = Envelope.GetFrame(env.XMax, db);
                int fminTest = Envelope.GetFrame(mapExtent.XMin, db);
                int fmaxTest = Envelope.GetFrame(mapExtent.XMax, db);
                double dummy = Envelope.NormalizeX(env.XMin, db);
                double ngxr = Envelope.NormalizeX(env.XMax, db);
                // Tries each world copy j around the visible frames, widened by the number of
                // frames the geometry itself spans. Copy j shifts the normalized right edge by j
                // times the world width, twice the dateline value. With a dateline of 180, a right
                // edge at 170 in copy 1 sits at 530 and counts only if 530 minus the width is
                // within the map extent.
                for (int j = (fminTest - (gfmax - gfmin)); j <= (fmaxTest + (gfmax - gfmin)); j++)
                {
                    double newRight = ngxr + (db * 2 * j);
                    // Frame index of the copy's left side, offset by the geometry's own frame
                    // span.
                    int f = j - (gfmax - gfmin);
                    if (newRight >= mapExtent.XMin && newRight - env.Width <= mapExtent.XMax)
                    {
                        if (bestLeft > f)
                        {
                            bestLeft = f;
                        }
                        if (bestRight < f)
                        {
                            bestRight = f;
                        }
                    }
                }

                // When no copy overlaps, left becomes int.MinValue and right int.MaxValue, and the
                // check below leaves the element's frames unchanged.
                if (bestLeft != int.MaxValue)
                {
                    left = bestLeft;
                }
                else
                {
                    left = bestRight;
                }
                if (bestRight != int.MinValue)
                {
                    right = bestRight;
                }
                else
                {
                    right = bestLeft;
                }
            }

            if (left != int.MinValue && right != int.MaxValue)
            {
                // Layout work is done only when one of the frame values actually changed.
                if (origLeft != left || origRight != right)
                {
                    Canvas.InvalidateArrange();

                    Canvas.ResetGeometryTransform(element);

                    element.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
                    if (origLeft != left)
                        element.SetValue(LayerCanvas.CurrentLeftFrameProperty, left);

                    if (origRight != right)
                        element.SetValue(LayerCanvas.CurrentRightFrameProperty, right);
                }
            }
        }

        /// <summary>
        /// Draws a temporal layer in three passes: track polylines with the track renderer and hit
        /// testing off, ordinary observations with the temporal renderer, and the newest
        /// observation of each track with its latest observation renderer, when one is set.
        /// </summary>
        private void RenderTimeGraphics(double resolution, MapPoint canvasOrigin, Envelope env, Envelope bufferedExtent, IEnumerable<DisplayGraphic> gfxs,  ITemporalRenderer renderer)
        {
            // Tracks are rebuilt only when something that affects them changed since the last
            // temporal render.
            if (updateTracks)
            {
                updateTracks = false;
                GenerateTracks(resolution, canvasOrigin, env, bufferedExtent, gfxs);
            }

            if (trackGraphics != null && trackGraphics.Count > 0)
            {
                if (renderer.TrackRenderer != null)
                {
                    RenderGraphics(resolution, canvasOrigin, env, bufferedExtent, trackGraphics, /* isClustering */ false, renderer.TrackRenderer, false);
                }
            }

            var graphicsToRender = gfxs;

            // The separate latest observation pass is used only when there are latest observations
            // and a renderer for them.
            var latestObservationRendererAvailable = lastObservations != null && lastObservations.Count > 0 && renderer.LatestObservationRenderer != null;

            if (latestObservationRendererAvailable)
            {
                // Removes the latest observations by reference, so those graphics are drawn once,
                // by the latest observation renderer.
                graphicsToRender = gfxs.Except(lastObservations);
            }

            RenderGraphics(resolution, canvasOrigin, env, bufferedExtent, graphicsToRender, /* isClustering */ false, renderer, true);

            if (latestObservationRendererAvailable)
            {
                RenderGraphics(resolution, canvasOrigin, env, bufferedExtent, lastObservations, /* isClustering */ false, renderer.LatestObservationRenderer, true);
            }
        }

        /// <summary>
        /// Newest entry, by TimeExtent.End, of each track that already had a display geometry when
        /// the tracks were generated.
        /// </summary>
        private List<DisplayGraphic> lastObservations;
        /// <summary>
        /// Rebuilds tracks from scratch: clears old track elements and every graphic's element,
        /// groups graphics inside the time interval by track ID, orders each group by end time,
        /// builds one polyline per track split at the dateline, and records each track's newest
        /// observation. Entries that still need projection are queued.
        /// </summary>
        private void GenerateTracks(double resolution, MapPoint canvasOrigin, Envelope env, Envelope bufferedExtent, IEnumerable<DisplayGraphic> gfxs)
        {
            if (trackGraphics != null)
            {
                foreach (DisplayGraphic dg in trackGraphics)
                {
                    dg.Graphic.SetElementReference(null); 
                }
                trackGraphics = null;
            }


            // Every element is released so that each graphic is drawn again by the right renderer
            // for its role.
            if(Graphics != null) 
            {
                foreach(Graphic g in Graphics) 
                {
                    g.SetElementReference(null); 
                }
            }

            lastObservations = null;

            // The ITimeAwareLayer test always passes for this class; the renderer test decides
            // whether tracks are built.
            if (this is ITimeAwareLayer &&
                renderer is ITemporalRenderer)
            {
                ITemporalRenderer tr = renderer as ITemporalRenderer;

                TimeExtent timeInterval = (this as ITimeAwareLayer).TimeInterval;

                // With no time interval there are no tracks and no latest observations.
                if (timeInterval == null)
                {
                    return;
                }

                // Graphics without a time extent are left out. The query is lazy and runs again
                // each time it is enumerated. For example, observations ending at times 3, 1 and 2
                // are ordered 1, 2, 3.
                IEnumerable<IOrderedEnumerable<DisplayGraphic>> grouped =
                    from o in gfxs
                    where o.Graphic.TimeExtent != null && timeInterval.Intersects(o.Graphic.TimeExtent)
                    group o by tr.GetTrackID(o.Graphic, this) into t
                    select t.OrderBy(x => x.Graphic.TimeExtent.End);

                List<DisplayGraphic> projectQueue = new List<DisplayGraphic>();

                // With a track renderer both the track polylines and the latest observations are
                // built; without one, only the latest observations.
                if (tr.TrackRenderer != null)
                {
                    trackGraphics = new List<DisplayGraphic>();
                    lastObservations = new List<DisplayGraphic>();
                    // When set, each track graphic carries its track ID under this attribute name
                    // so the track renderer can classify it.
                    string idField = null;
                    if (tr is TemporalRenderer)
                    {
                        idField = (tr as TemporalRenderer).TrackIdField;
                    }

                    // NaN when there is no map or spatial reference, which turns off dateline
                    // splitting below.
                    double dateline = Map != null && Map.SpatialReference != null ? Map.SpatialReference.Dateline : double.NaN;
                    bool wrapAroundIsActive = Map != null ? Map.WrapAroundIsActive : false;

                    foreach (var g in grouped)
                    {
                        DisplayGraphic last = null;
                        MapPoint lastMapPoint = null;
                        List<Geometry.PointCollection> points = new List<Geometry.PointCollection>();
                        points.Add(new Geometry.PointCollection());
                        object trackID = null;
                        int frameCount = 0;

                        foreach (DisplayGraphic dg in g)
                        {
                            // If the graphic has not been projected, add it to the queue, and don't
                            // continue with this graphic
                            if (dg.DisplayGeometry == null)
                            {
                                // An entry without a display geometry either takes its source
                                // geometry directly or is queued; a queued entry is left out of
                                // this track until its projection result arrives.
                                if (dg.Graphic.Geometry.SpatialReference == null ||
                                    Map.SpatialReference == null ||
                                    dg.Graphic.Geometry.SpatialReference.Equals(Map.SpatialReference))
                                {
                                    dg.DisplayGeometry = dg.Graphic.Geometry;
                                    if (GraphicDisplayGeometryChanged != null)
                                    {
                                        GraphicDisplayGeometryChanged(dg, EventArgs.Empty);
                                    }
                                }
                                else 
                                {
                                    if (!dg.IsProjecting)
                                    {
                                        projectQueue.Add(dg);
                                        dg.IsProjecting = true;
                                    }
                                    continue;
                                }
                            }

                            // Only point observations add vertices. Other geometry types still set
                            // the track ID and the newest observation.
                            MapPoint p = dg.DisplayGeometry as MapPoint;

                            if (p != null)
                            {

                                if(!double.IsNaN(dateline)) 
                                {
                                    // Side of the dateline of the previous vertex, or of this one
                                    // for the first point: -1 for west, +1 for east, 0 on the
                                    // central meridian. When wrapping, the x value is normalized
                                    // first.
                                    var lastX = lastMapPoint != null ? lastMapPoint.X : p.X;
                                    var lastXFrame = wrapAroundIsActive ? Math.Sign(Envelope.NormalizeX(lastX, dateline)) : Math.Sign(lastX);
                                    if(lastMapPoint != null) 
                                    {
                                        // A jump larger than the dateline value, half the world
                                        // width, is treated as a crossing. For example, with a
                                        // dateline of 180, moving from 170 to -175 is a jump of
                                        // 345.
                                        double dx = wrapAroundIsActive ? Math.Abs(Envelope.NormalizeX(lastMapPoint.X, dateline) - Envelope.NormalizeX(p.X, dateline)) : Math.Abs(lastMapPoint.X - p.X);
                                        if(dx > dateline)
                                        {
                                            // Without wrap around, the track is cut into separate
                                            // paths at the dateline.
                                            if (!wrapAroundIsActive)
                                            {
                                                // pt1 and pt2 are on different side of the dateline
                                                bool onDateline = (lastMapPoint.X > dateline || lastMapPoint.X < -dateline ||
                                                    p.X > dateline || p.X < -dateline) &&
                                                    Math.Sign(lastMapPoint.X) != Math.Sign(p.X);
                                                // When one point lies outside the world range, only
                                                // a new path is started, without interpolated
                                                // crossing points.
                                                if (onDateline)
                                                {
                                                    // If one point is right on dateline, just add one more pointcollection
                                                    points.Add(new Geometry.PointCollection());
                                                }
                                                else
                                                {
                                                    // The previous point is inside the world, so the
                                                    // current point is shifted one world over and the
                                                    // crossing height is interpolated. For example,
                                                    // (170,10) to (-170,20) with frame +1 shifts to
                                                    // (190,20), and the line crosses x=180 at y=15, so
                                                    // (180,15) ends the current path.
                                                    if (lastMapPoint.X < dateline && lastMapPoint.X > -dateline)
                                                    {
                                                        MapPoint newPoint = new MapPoint(p.X, p.Y);
                                                        newPoint.X += lastXFrame * 2 * dateline;

                                                        // this is the point on dateline, ready to add as last point on this polyline
                                                        newPoint.Y = SolveY(lastMapPoint, newPoint, lastXFrame * dateline); ;
                                                        newPoint.X = lastXFrame * dateline;

                                                        points[points.Count - 1].Add(newPoint);
                                                    }
                                                    // Start a new line since we are crossing the dateline
                                                    points.Add(new Geometry.PointCollection());

                                                    // The current point is inside the world, so the
                                                    // previous point is shifted the other way to start
                                                    // the new path at the opposite edge. Continuing the
                                                    // example, (170,10) becomes (-190,10), and the new
                                                    // path starts at (-180,15).
                                                    if (p.X < dateline && p.X > -dateline)
                                                    {
                                                        MapPoint newPoint = new MapPoint(lastMapPoint.X, lastMapPoint.Y);
                                                        newPoint.X += -lastXFrame * 2 * dateline;

                                                        // Makre Sure the left origin is filled
                                                        newPoint.Y = SolveY(newPoint, p, -lastXFrame * dateline);
                                                        newPoint.X = -lastXFrame * dateline;

                                                        points[points.Count - 1].Add(newPoint);
                                                    }
                                                }
                                                points[points.Count - 1].Add(p);
                                            }
                                            else
                                            {
                                                // With wrap around there is no split. Instead
                                                // frameCount records each crossing, +1 when the
                                                // previous point was on the east side and -1
                                                // otherwise, so later points are shifted into the
                                                // next copy of the world.
                                                frameCount += lastXFrame > 0 ? 1 : -1;
                                            }

                                        }
                                    }

                                    if (!wrapAroundIsActive)
                                    {
                                        points[points.Count - 1].Add(p);
                                    }
                                    else 
                                    {
                                        // Places the normalized point in the copy given by
                                        // frameCount. With a dateline of 180 and frameCount 0, a
                                        // normalized x of 170 becomes 170 + 360 = 530.
                                        MapPoint newPoint = new MapPoint(Envelope.NormalizeX(p.X, dateline), p.Y);
                                        newPoint.X += (frameCount + 1) * dateline * 2;
                                        points[points.Count - 1].Add(newPoint);  
                                    }

                                    lastMapPoint = p;
                                }
                                else 
                                {
                                     // Without a dateline, vertices are added as they are.
                                     points[points.Count - 1].Add(p);
                                }
                            }

                            // The track ID is taken from the first observation that reaches this
                            // point, asking with that graphic's own layer.
                            if (trackID == null)
                            {
                                trackID = tr.GetTrackID(dg.Graphic, dg.Graphic.Layer);
                            }

                            last = dg;
                        }

                        // The track polyline is in the map's spatial reference and keeps only
                        // paths with two or more vertices, so a track with a single point produces
                        // no graphic.
                        Polyline track = new Polyline();
                        track.SpatialReference = Map != null ? Map.SpatialReference : null;
                        foreach (Geometry.PointCollection pc in points)
                        {
                            if (pc.Count > 1)
                            {
                                track.Paths.Add(pc);
                            }
                        }
                        if (track.Paths.Count > 0)
                        {
                            Graphic g2 = new Graphic();
                            g2.Geometry = track;
                            if (idField != null && trackID != null)
                            {
                                g2.Attributes[idField] = trackID;
                            }
                            // Track graphics get z-index -1 and are stored only in trackGraphics,
                            // never in Graphics.
                            g2.SetZIndex(-1);
                            trackGraphics.Add(new DisplayGraphic(g2)
                            {
                                DisplayGeometry = track
                            });
                        }

                        // The newest observation goes into lastObservations only if it already had
                        // a display geometry. One that gets its geometry assigned or queued here
                        // is included the next time tracks are generated.
                        if (last != null)
                        {
                            if (last.DisplayGeometry == null)
                            {
                                if (last.Graphic.Geometry.SpatialReference == null ||
                                    Map.SpatialReference == null ||
                                    last.Graphic.Geometry.SpatialReference.Equals(Map.SpatialReference))
                                {
                                    last.DisplayGeometry = last.Graphic.Geometry;
                                    if (GraphicDisplayGeometryChanged != null)
                                    {
                                        GraphicDisplayGeometryChanged(last, EventArgs.Empty);
                                    }
                                }
                                else if(!last.IsProjecting) {
                                    projectQueue.Add(last);
                                    last.IsProjecting = true;
                                }
                            }
                            else
                            {
                                lastObservations.Add(last);
                            }

                        }
                    }
                }
                else if(tr.LatestObservationRenderer != null)
                {
                    // Without a track renderer, only the newest observation of each track is
                    // collected, for the latest observation renderer.
                    lastObservations = new List<DisplayGraphic>();
                    foreach (var g in grouped)
                    {
                        // Groups are ordered by end time, so the last entry is the newest
                        // observation.
                        var dg = g.Last();

                        if (dg.DisplayGeometry == null)
                        {
                            if (dg.Graphic.Geometry.SpatialReference == null ||
                                Map.SpatialReference == null ||
                                dg.Graphic.Geometry.SpatialReference.Equals(Map.SpatialReference))
                            {
                                dg.DisplayGeometry = dg.Graphic.Geometry;
                            }
                            else if (!dg.IsProjecting)
                            {
                                projectQueue.Add(dg);
                                dg.IsProjecting = true;
                            }
                        }
                        else
                        {
                            lastObservations.Add(dg);
                        }

                    }
                }

                // Queued entries are projected afterwards; their completion sets updateTracks, so
                // the tracks are rebuilt with them.
                if (projectQueue.Count > 0)
                {
                    foreach (DisplayGraphic dg in projectQueue)
                    {
                        ProjectionQueue.Enqueue(dg);
                    }
                    ProcessProjectionQueue();
                }
            }
        }

        /// <summary>
        /// Returns y on the straight line through the two points at the given x. For example,
        /// (170,10) and (190,20) give slope 0.5 and intercept -75, so x=180 gives y=15. Points with
        /// equal x give a slope of infinity or NaN under double arithmetic.
        /// </summary>
        double SolveY(MapPoint point1, MapPoint point2, double x)
        {
            double m = (point2.Y - point1.Y) / (point2.X - point1.X);
            double c = point1.Y - m * (point1.X);
            double y = m * x + c;
            return y;
        }
        #endregion

        #region Drawing
        #region Cluster

        #region Event Handlers

        /// <summary>
        /// One-shot handler for cluster elements: once the template exists, the cluster graphic is
        /// tied to the layer of the canvas hosting the element, and its member child elements are
        /// wired for mouse events. The element's parent must be a LayerCanvas.
        /// </summary>
        private void elm_TemplateApplied(object sender, EventArgs e)
        {
            GraphicElement elm = sender as GraphicElement;
            elm.TemplateApplied -= elm_TemplateApplied;
            if (elm.Graphic != null)
            {
                GraphicsLayer layer = (elm.Parent as LayerCanvas).Layer as GraphicsLayer;

                if (elm.Graphic.Layer != null && elm.Graphic.Layer != layer)
                {
                    // A cluster graphic already owned by a different layer is rejected, as in
                    // AddGraphic.
                    throw new ArgumentOutOfRangeException(Resources.GraphicLayer_GraphicMultiLayerAssociativity);
                }

                if (elm.Graphic.Layer == null)
                {
                    // Cluster graphics that are not in Graphics get the layer attached here, which
                    // lets Graphic.Layer resolve for them.
                    elm.Graphic.SetValue(GraphicsLayerProperty, layer);
                }
                cluster_TemplateApplied(elm, elm.Graphic);
            }
        }

        /// <summary>
        /// Gives each named child element in a cluster template a MouseEnter handler for one member
        /// graphic. The names are a comma-separated list read from the template root, and the i-th
        /// name is paired with the i-th member. For example, names "a,b,c" with two members wire
        /// only a and b.
        /// </summary>
        private void cluster_TemplateApplied(GraphicElement element, Graphic graphic)
        {
            IList<Graphic> graphicCluster = graphic.GetValue(ESRI.ArcGIS.Client.Clusterer.ClusterProperty) as IList<Graphic>;
            if (graphicCluster == null)
            {
                return;
            }

            GraphicsLayer layer = (element.Parent as LayerCanvas).Layer as GraphicsLayer;
            if (layer == null)
            {
                return;
            }

            // The first visual child of the element is the root of the applied template.
            DependencyObject frameWork = VisualTreeHelper.GetChild(element, 0) as DependencyObject;

            if (frameWork == null)
            {
                return;
            }

            string names = ESRI.ArcGIS.Client.Clusterer.GetClusterChildElements(frameWork);

            if (string.IsNullOrEmpty(names))
            {
                return;
            }

            string[] cNames = names.Split(',');
            for (int i = 0; i < Math.Min(cNames.Length, graphicCluster.Count); i++)
            {
                FrameworkElement c = element.GetChild(cNames[i]);
                if (c != null)
                {
                    Graphic gr = graphicCluster[i];
                    // Entering the child routes later mouse events to this member through
                    // nodeGraphic, cancels a pending hide, and shows the member's map tip.
                    System.Windows.Input.MouseEventHandler mh = new System.Windows.Input.MouseEventHandler((s, e) =>
                    {
                        nodeGraphic = gr;
                        StopHideTimer();
                        layer.element_MouseHover(layer, gr, e);
                    });
                    c.MouseEnter += mh;
                    // The handler is kept in Tag so cluster_cleanUp can remove exactly this
                    // delegate.
                    c.Tag = mh;                    
                }
            }
        }

        /// <summary>
        /// Undoes cluster_TemplateApplied using the handlers stored in Tag, then clears the cluster
        /// graphic's symbol, attributes and geometry.
        /// </summary>
        private void cluster_cleanUp(GraphicElement element, Graphic graphic)
        {
            IList<Graphic> graphicCluster = graphic.GetValue(ESRI.ArcGIS.Client.Clusterer.ClusterProperty) as IList<Graphic>;
            if (graphicCluster == null)
            {
                return;
            }

            DependencyObject frameWork = VisualTreeHelper.GetChild(element, 0) as DependencyObject;

            if (frameWork == null)
            {
                return;
            }

            string names = ESRI.ArcGIS.Client.Clusterer.GetClusterChildElements(frameWork);

            if (string.IsNullOrEmpty(names))
            {
                return;
            }

            string[] cNames = names.Split(',');
            for (int i = 0; i < Math.Min(cNames.Length, graphicCluster.Count); i++)
            {
                FrameworkElement c = element.GetChild(cNames[i]);
                if (c != null)
                {
                    // Remove Handlers
                    System.Windows.Input.MouseEventHandler mh = c.Tag as System.Windows.Input.MouseEventHandler;
                    if (mh != null)
                    {
                        c.MouseEnter -= mh;
                    }
                    c.Tag = null;                    
                }
            }
            graphic.Symbol = null;
            graphic.Attributes.Clear();
            graphic.Attributes = null;
            graphic.Geometry = null;     
        }

        /// <summary>
        /// Hover on a cluster element as a whole: cancels a pending hide and shows the map tip for
        /// the cluster graphic.
        /// </summary>
        private void cluster_MouseEnter(object sender, MouseEventArgs e)
        {
            GraphicElement elm = sender as GraphicElement;
            GraphicsLayer layer = (elm.Parent as LayerCanvas).Layer as GraphicsLayer;
            if (layer != null)
            {
                StopHideTimer();
                layer.element_MouseHover(layer, elm.Graphic, e);                
            }
        }

        #endregion

        #endregion

        // Draw a single graphic.
        private void drawGraphic(Graphic graphic, Geometry.Geometry geom, double resolution, MapPoint canvasOrigin, IRenderer renderer, bool enableHitTest)
        {
            // Marks the graphic as drawn before building, then chooses the renderer. A graphic
            // without a symbol uses the given renderer or the default one; a graphic with a symbol
            // uses it when the renderer does not take precedence, otherwise the given renderer is
            // used.
            graphic._isDrawn = true;
			GraphicElement ge = null;

            if (graphic.Symbol == null)
            {
                renderer = renderer ?? defaultRenderer;
            }
            else if(!rendererTakesPrecedence)
            {

                renderer = null; // never override the grfx symbol
            }

            // Path from symbol
            if(geom is MapPoint)
            {
                MapPoint point = geom as MapPoint;
                // Points are the only geometry drawn with a rotation, which takes the map's
                // current rotation into account.
                ge = drawPointShape(graphic, point, resolution, canvasOrigin, renderer, Map.Rotation);
            }
            else if (geom is MultiPoint)
            {
                MultiPoint multiPoint = geom as MultiPoint;
                ge = drawMultiPointShape(graphic, multiPoint, resolution, canvasOrigin, renderer);
            }
            else if(geom is Polyline)
            {
                Polyline polyline = geom as Polyline;
                ge = drawPolylineShape(graphic, polyline, resolution, canvasOrigin, renderer);
            }
            else if(geom is Polygon)
            {
                Polygon polygon = geom as Polygon;
                ge = drawPolygonShape(graphic, polygon, resolution, canvasOrigin, renderer);
            }
            else if(geom is Envelope)
            {
                Envelope extent = geom as Envelope;
                ge = drawRectangleShape(graphic, extent, resolution, canvasOrigin, renderer);
            }
            else
            {
                // Geometry types other than point, multipoint, polyline, polygon and envelope are
                // rejected.
                throw new System.ArgumentException(Resources.GraphicLayer_GeometryTypeNotSupported);
            }

            // Set even when the build returned null because the resolved symbol does not match the
            // geometry type, so the graphic holds no stale element.
            graphic.SetElementReference(ge);

            // Add element to canvas
            if(ge != null)
            {
                // Track graphics are drawn with hit testing off, so they do not catch mouse
                // events.
                ge.IsHitTestVisible = enableHitTest;
                // The path is built with the canvas's own resolution and origin, not the values
                // passed to this method.
                ge.InvalidatePath(Canvas.Resolution, Canvas.Origin);
                LayerCanvas.SetExtent(ge, geom.Extent);
                Canvas.Children.Add(ge);
            }
        }
        #endregion

        #region MapTip and MouseOver


        /// <summary>
        /// Resolves the graphic the same way as the other mouse handlers: the cluster member in
        /// nodeGraphic first, then a Graphic sender, then the sending element's graphic. After
        /// raising the events, hover state is reset and an open map tip is closed or scheduled to
        /// close.
        /// </summary>
        internal void element_MouseLeave(object sender, MouseEventArgs e)
        {
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);

            g.RaiseMouseLeave(e);

            if(MouseLeave != null) 
            {
                MouseLeave(this, new GraphicMouseEventArgs(g, e));
            }

            if (nodeGraphic != null)
                nodeGraphic = null;

            ResetCurrentGraphic();

            if (Map != null && Map.MapTipIsOpen())
            {
                FrameworkElement frameworkElement = g.MapTip ?? MapTip;
                if (frameworkElement != null)
                {
                    TimeSpan delay = GetMapTipHideDelay(frameworkElement);
                    // A positive hide delay starts the timer; a zero delay closes the tip at once.
                    if (delay.Ticks > 0)
                    {
                        StartHideTimer(delay);
                    }
                    else
                    {
                        CloseMapTip(frameworkElement);
                    }
                }
                else
                {
                    // No map tip element is known, so the map's tip is closed directly.
                    CloseMapTip(frameworkElement);
                }
            }
        }

        /// <summary>
        /// Forwards mouse moves to the graphic and to the layer's MouseMove event, resolving the
        /// graphic as element_MouseLeave does.
        /// </summary>
        internal void element_MouseMove(object sender, MouseEventArgs e)
        {
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);

            g.RaiseMouseMove(e);

            if (MouseMove != null)
            {
                MouseMove(this, new GraphicMouseEventArgs(g, e));
            }
        }

        /// <summary>
        /// Forwards the press to the graphic first, then to the layer event.
        /// </summary>
        internal void element_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);

            g.RaiseMouseLeftButtonDown(e);

            if (MouseLeftButtonDown != null)
            {
                MouseLeftButtonDown(this, new GraphicMouseButtonEventArgs(g, e));
            }
            
        }

        /// <summary>
        /// Forwards the release to the graphic first, then to the layer event.
        /// </summary>
        internal void element_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);

            g.RaiseMouseLeftButtonUp(e);

            if (MouseLeftButtonUp != null)
            {
                MouseLeftButtonUp(this, new GraphicMouseButtonEventArgs(g, e));
            }
                
        }

        /// <summary>
        /// Forwards the right button press to the graphic first, then to the layer event.
        /// </summary>
        internal void element_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);

            g.RaiseMouseRightButtonDown(e);

            if (MouseRightButtonDown != null)
            {
                MouseRightButtonDown(this, new GraphicMouseButtonEventArgs(g, e));
            }
                
        }

        /// <summary>
        /// Forwards the right button release to the graphic first, then to the layer event.
        /// </summary>
        internal void element_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);

            g.RaiseMouseRightButtonUp(e);

            if (MouseRightButtonUp != null)
            {
                MouseRightButtonUp(this, new GraphicMouseButtonEventArgs(g, e));
            }
                
        }

        /// <summary>
        /// Resolves the graphic from the sender without consulting nodeGraphic, then shows its map
        /// tip through the overload below.
        /// </summary>
        private void element_MouseHover(object sender, MouseEventArgs e)
        {
            Graphic g = (sender as Graphic == null) ? (sender as GraphicElement).Graphic : sender as Graphic;
            element_MouseHover(this, g, e);
        }

        /// <summary>
        /// Raises the enter events and records the graphic as the one under the mouse. When another
        /// graphic's tip is open, it cancels a pending hide and closes that tip, using the entering
        /// graphic's map tip element or the layer's.
        /// </summary>
        internal void element_MouseEnter(object sender, MouseEventArgs e)
        {            
            Graphic g = nodeGraphic ?? (sender is Graphic ? sender as Graphic : (sender as GraphicElement).Graphic);
            g.RaiseMouseEnter(e);

            if (MouseEnter != null)
                MouseEnter(this, new GraphicMouseEventArgs(g, e));

            currentGraphic = g;
            if (!g.DisableMapTip)
            {
                if (Map != null)
                {
                    StopHideTimer();

                    if (currentMapTipGraphic != null && currentMapTipGraphic != g)
                    {
                        FrameworkElement maptip = g.MapTip ?? this.MapTip;
                        if (maptip == null)
                        {
                            // With no map tip element available, the other graphic's tip stays
                            // open.
                            return;
                        }

                        CloseMapTip(maptip);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the graphic's map tip anchored at the mouse position, converted to map
        /// coordinates. A tip that is already open for this graphic is left alone, so repeated
        /// hovers do not reposition it.
        /// </summary>
        internal void element_MouseHover(object sender, Graphic g, MouseEventArgs e)
        {
            if (g.DisableMapTip)
            {
                return;
            }

            if (Map != null)
            {
                StopHideTimer();

                FrameworkElement mapTip = g.MapTip ?? MapTip;

                if (mapTip != null)
                {
                    if (currentMapTipGraphic == g && Map.MapTipIsOpen())
                    {
                        return;
                    }

                    // The tip element is bound to the graphic's attributes before it is positioned
                    // and shown.
                    Map.SetMapTip(mapTip, g.Attributes);

                    Point tapPoint = e.GetPosition(Map);
                    MapPoint mapPoint = Map.ScreenToMap(tapPoint);

                    Map.SetMapTipAnchorPoint(mapPoint);

                    ShowMapTip(g, mapTip);
                }
            }
        }

        /// <summary>
        /// One-shot: moving onto the tip itself cancels a pending hide, so the user can interact
        /// with it.
        /// </summary>
        private void MapTip_MouseEnter(object sender, MouseEventArgs e)
        {            
            (sender as FrameworkElement).MouseEnter -= MapTip_MouseEnter;
            StopHideTimer();
        }

        /// <summary>
        /// One-shot: leaving the tip starts the hide delay only when the tip belongs to the graphic
        /// last entered.
        /// </summary>
        private void MapTip_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as FrameworkElement).MouseLeave -= MapTip_MouseLeave;

            if (currentMapTipGraphic == currentGraphic)
            {
                TimeSpan delay = GetMapTipHideDelay(sender as FrameworkElement);
                StartHideTimer(delay);
            }
        }

        /// <summary>
        /// Records the graphic as owning the map tip and hooks the tip's enter and leave events, so
        /// hovering the tip keeps it open. Those hooks are removed in CloseMapTip or by the
        /// handlers themselves.
        /// </summary>
        private void ShowMapTip(Graphic g, FrameworkElement mapTip)
        {
            currentMapTipGraphic = g;

            if (mapTip != null)
            {
                mapTip.MouseEnter += MapTip_MouseEnter;
                mapTip.MouseLeave += MapTip_MouseLeave;
            }

            Map.ShowMapTip();
        }

        /// <summary>
        /// Clears the static owner, unhooks the tip element if given, and closes the map's tip.
        /// </summary>
        private void CloseMapTip(FrameworkElement mapTip)
        {
            currentMapTipGraphic = null;

            if (mapTip != null)
            {
                mapTip.MouseEnter -= MapTip_MouseEnter;
                mapTip.MouseLeave -= MapTip_MouseLeave;
            }

            Map.CloseMapTip();
        }

        private void StopHideTimer()
        {
            // Stopping a timer that is not running has no effect, so this is called freely before
            // showing or hiding.
            maptipHideTimer.Stop();
        }

        /// <summary>
        /// Acts only when the map has a tip. A positive delay starts the timer; otherwise the tip
        /// closes at once, using the current graphic's tip element or the layer's.
        /// </summary>
        private void StartHideTimer(TimeSpan delay)
        {
            if (Map != null && Map.GetMapTip() != null)
            {
                if (delay.Ticks > 0)
                {
                    maptipHideTimer.Interval = delay;
                    maptipHideTimer.Start();
                }
                else
                {
                    var g = currentGraphic != null ? currentGraphic.MapTip : null;
                    FrameworkElement mapTip = g ?? this.MapTip;                   
                    CloseMapTip(mapTip);
                }
            }
        }

        /// <summary>
        /// When the delay runs out, the tip closes only if the chosen element is still the map's
        /// current tip; otherwise only the owner is cleared and the handlers unhooked. When
        /// currentGraphic is set, its own MapTip is used, with no fallback to the layer's.
        /// </summary>
        private void maptipHideTimer_Tick(object sender, EventArgs e)
        {
            StopHideTimer();

            FrameworkElement frameworkElement = currentGraphic != null ? currentGraphic.MapTip : this.MapTip;

            if (frameworkElement != null)
            {
                if (Map != null && frameworkElement == Map.GetMapTip())
                {
                    CloseMapTip(frameworkElement);
                }
                else
                {
                    currentMapTipGraphic = null;
                    frameworkElement.MouseEnter -= MapTip_MouseEnter;
                    frameworkElement.MouseLeave -= MapTip_MouseLeave;
                }
            }
        }


        #endregion

        #region Renderer
        // Apply rotation algorithm for a particular symbol
        internal static double GetRotation(Graphic graphic, IRenderer renderer, MarkerSymbol symbol, double mapRotation)
        {
            // What angle would this symbol use if there were no angle alignment?
            double angle = 0;

            // symbol angle takes precedence
            if (renderer is ISupportsRotationExpression)
            {
                // Builds the marker angle in degrees: first from a "[Field]" rotation expression,
                // then adding the symbol's own angle, then subtracting the map rotation for
                // map-aligned symbols. For example, an arithmetic value 30 becomes 60, a symbol
                // angle of 10 makes 70, and map alignment at map rotation 15 gives 55.
                ISupportsRotationExpression expression = (ISupportsRotationExpression)renderer;
                if (expression.RotationExpression != null && expression.RotationExpression.StartsWith("[") && expression.RotationExpression.EndsWith("]"))
                {
                    // Strips the brackets, so "[Heading]" reads the attribute Heading.
                    string fieldName = expression.RotationExpression.Substring(1, expression.RotationExpression.Length - 2);
                    if (graphic.Attributes.ContainsKey(fieldName))
                    {
                        object val = graphic.Attributes[fieldName];
                        // Only double, float, int and short values are used; any other type or a
                        // missing field leaves the attribute angle at 0.
                        if (val is double || val is float || val is int || val is short)
                        {
                            if (expression.RotationType == SymbolRotationType.Arithmetic)
                            {
                                // Arithmetic rotation is converted with 90 minus the value;
                                // otherwise the value is used as is.
                                angle = 90.0 - Convert.ToDouble(val);
                            }
                            else
                            {
                                angle = Convert.ToDouble(val);
                            }
                        } 
                    }
                }
            }

            // Returns the angle of the symbol
            if (symbol != null)
            {
                // The symbol's angle is added whether or not an expression applied.
                angle += symbol.Angle;
            }
           

            // Apply the map engine rotation angle
            if (symbol != null && symbol.AngleAlignment == MarkerSymbol.MarkerAngleAlignment.Map)
            {
                // Map-aligned symbols turn with the map, so the map rotation is subtracted.
                angle -= mapRotation;
            }

            // Return the angle about the selected angle alignment
            return angle;
        }
        #endregion

        #region GraphicElements
        private static GraphicElement drawRectangleShape(Graphic graphic, Envelope geom, double resolution, MapPoint canvasOrigin, IRenderer renderer)
        {
            // Envelopes are drawn as their polygon form, so they need a fill symbol.
            return drawPolygonShape(graphic, geom.AsPolygon(), resolution, canvasOrigin, renderer);
        }

        /// <summary>
        /// Builds a point element whose resolved symbol must be a marker; otherwise null is
        /// returned and nothing is drawn. The marker offset and rotation go into a transform group.
        /// </summary>
        private static GraphicElement drawPointShape(Graphic graphic, MapPoint geom, double resolution, MapPoint canvasOrigin, IRenderer renderer, double mapRotation)
        {
            // Create a graphic element
            GraphicElement element = new GraphicElement(graphic, geom, renderer);

            // mitigate templates that do not have marker symbols
            MarkerSymbol symbol = element.Symbol as MarkerSymbol;

            if (symbol == null)
                return null;

            // Get render transform for display
            TransformGroup group = new TransformGroup();

            TranslateTransform tt = new TranslateTransform()
            {
                X = -symbol.OffsetX,
                Y = -symbol.OffsetY
            };

            double angle = GetRotation(graphic, renderer, symbol, mapRotation);

            RotateTransform rt = new RotateTransform()
            {
                Angle = angle,
            };

            // Order of transforms determines order of rendering.
            group.Children.Add(tt);
            // Other code reads index 0 as the translate and index 1 as the rotate, so this order
            // must be kept.
            group.Children.Add(rt);

            element.RenderTransform = group;

            return element;
        }

        /// <summary>
        /// One group element holds every point of the multipoint. It needs a marker symbol, gets a
        /// single translate for the marker offset, and gets no rotation.
        /// </summary>
        private static GraphicGroupElement drawMultiPointShape(Graphic graphic, MultiPoint mpoint, double resolution, MapPoint canvasOrigin, IRenderer renderer)
        {
            GraphicGroupElement element = GraphicGroupElement.Create(graphic, mpoint, renderer);

            if (!(element.ElementSymbol is MarkerSymbol))
                return null;

            foreach (MapPoint point in mpoint.Points)
            {
                element.AddGeometry(point);
            }

            MarkerSymbol symbol = element.ElementSymbol as MarkerSymbol;
            
            element.RenderTransform = new TranslateTransform()
            {
                X = -symbol.OffsetX,
                Y = -symbol.OffsetY
            };

            return element;
        }

        /// <summary>
        /// A polyline needs a line symbol; any other resolved symbol returns null.
        /// </summary>
        private static GraphicElement drawPolylineShape(Graphic graphic, Polyline polyline, double resolution, MapPoint canvasOrigin, IRenderer renderer)
        {
            GraphicElement element = new GraphicElement(graphic, polyline, renderer);

            if (!(element.Symbol is LineSymbol))
                return null;

            element.SetPath();

            return element;
        }

        /// <summary>
        /// A polygon needs a fill symbol; any other resolved symbol returns null.
        /// </summary>
        private static GraphicElement drawPolygonShape(Graphic graphic, Polygon polygon, double resolution, MapPoint canvasOrigin, IRenderer renderer)
        {
            GraphicElement element = new GraphicElement(graphic, polygon, renderer);

            if (!(element.Symbol is FillSymbol))
                return null;

            element.SetPath();

            return element;
        }
        #endregion

        #region Hit Testing

        // Convert point from map coordinates to screen coordinates
        private static Point MapPointToScreen(MapPoint mapPoint, double resolution, MapPoint canvasOrigin)
        {
            // Converts map units to pixels relative to the canvas origin, with y flipped. For
            // example, origin (100,200), resolution 2 and point (110,190) give (5,5).
            return new Point((mapPoint.X - canvasOrigin.X) / resolution,
                (canvasOrigin.Y - mapPoint.Y) / resolution);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the graphics of the layer can be returned by hit testing.
        /// </summary>
        public bool IsHitTestVisible
        {
            get
            {
                // Hit testing for the whole layer is the canvas's flag.
                return Canvas.IsHitTestVisible;
            }
            set
            {
                Canvas.IsHitTestVisible = value;
            }
        }

        #endregion

        #region IEnumerable Methods
        #region Add/Insert/Remove
        /// <summary>
        /// Hidden from editor browsing. Clearing the collection goes through its change
        /// notification, which detaches the graphics.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ClearGraphics()
        {
            if (Graphics == null)
            {
                return;
            }

            Graphics.Clear();
        }

        /// <summary>
        /// Takes track elements off the canvas and drops the list; the elements themselves are not
        /// released.
        /// </summary>
        private void ClearTrackGraphics()
        {
            if (trackGraphics != null)
            {
                foreach (DisplayGraphic dg in trackGraphics)
                {
                    GraphicElement elm = dg.Graphic != null ? dg.Graphic.GetElementReference() : null;

                    if (elm != null)
                    {
                        if (Canvas.Children.Contains(elm))
                        {
                            Canvas.Children.Remove(elm);
                        }
                    }
                }
                trackGraphics = null;
            }
        }

        /// <summary>
        /// Detaches one graphic: clears hover state that points to it, closes its open map tip,
        /// releases its element, clears the attached layer and removes its handlers. Passing false
        /// also removes its display entry and raises the removal event; the graphic must then be
        /// tracked, since the dictionary indexer throws otherwise.
        /// </summary>
        private void ClearGraphic(Graphic g, bool skipUpdatingDisplayGraphics)
        {
            if (g == currentGraphic)
            {
                currentGraphic = null;
            }

            if (g == currentMapTipGraphic)
            {
                currentMapTipGraphic = null;

                FrameworkElement maptip = g.MapTip ?? MapTip;

                if (Map != null && maptip != null)
                {
                    CloseMapTip(maptip);
                }
            }

            GraphicElement element = g.GetElementReference();

            if (element != null)
            {
                g.SetElementReference(null);
            }

            // Clearing the attached property runs OnGraphicsLayerPropertyChanged again for this
            // graphic.
            g.ClearValue(GraphicsLayerProperty);
            g.PropertyChanged -= g_PropertyChanged;
            g.AttributeValueChanged -= g_AttributeValueChanged;
            g.ElementReferenceChanging -= g_ElementReferenceChanging;

            if (!skipUpdatingDisplayGraphics)
            {
                DisplayGraphic dg = displayGraphics[g];
                if (dg != null)
                {

                    displayGraphics.Remove(g);
                    if (DisplayGraphicCollectionChanged != null)
                    {
                        DisplayGraphicCollectionChanged(this, new DisplayGraphic[] { dg }, null);
                    }
                }
            }
        }

        #endregion

        #region Selection

        #region Public
        /// <summary>
        /// Observable list of selected graphics. It is kept in step by raiseSelectedGraphicsChange
        /// and by the removal paths, and exposed read-only as SelectedGraphics.
        /// </summary>
        private ObservableCollection<Graphic> selectedGraphics = new ObservableCollection<Graphic>();

        /// <summary>
        /// An IEnumerable containing all the graphics in <see cref="Graphics"/> that are selected.
        /// </summary>
        public IEnumerable<Graphic> SelectedGraphics
        {
            get
            {
                return selectedGraphics;
            }
        }

        /// <summary>
        /// Returns the number of selected graphics. 
        /// </summary>
        /// <remarks>
        /// This property is the equivalent of the number of items in <see cref="SelectedGraphics"/>.
        /// </remarks>
        public int SelectionCount
        {
            get
            {
                return selectedGraphics.Count;
            }
        }

        /// <summary>
        /// Clears the selection (<see cref="Graphic.Selected"/>) for all graphics in <see cref="Graphics"/>.
        /// </summary>
        public void ClearSelection()
        {
            // In a FeatureLayer in SelectionOnly mode, every graphic is removed, from the end
            // backwards so indexes stay valid, after being flagged to be ignored by the editor.
            // The remaining graphics are then deselected.
            if (Graphics == null)
            {
                return;
            }

            if (this is FeatureLayer)
            {
                FeatureLayer fl = this as FeatureLayer;
                if (fl.Mode == FeatureLayer.QueryMode.SelectionOnly)
                {
                    for (int i = fl.Graphics.Count - 1; i >= 0; i--)
                    {
                        Graphic g = fl.Graphics[i];
                        g.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                        fl.Graphics.Remove(g);
                    }
                }
            }
            foreach (Graphic g in Graphics)
            {
                // Deselection is reported through each graphic's Selected change, which updates
                // selectedGraphics.
                g.Selected = false;
            }
        }
        #endregion

        #region Internal
        /// <summary>
        /// Adds or removes the graphic, then raises both selection notifications. A null graphic
        /// only raises them, and adding does not check for duplicates.
        /// </summary>
        private void raiseSelectedGraphicsChange(Graphic g, bool isSelected)
        {
            if (g != null)
            {
                if (isSelected)
                {
                    selectedGraphics.Add(g);
                }
                else
                {
                    selectedGraphics.Remove(g);
                }
            }
            OnPropertyChanged("SelectedGraphics");
            OnPropertyChanged("SelectionCount");
        }
 
        #endregion
        #endregion

        #region Non IEnumerable Methods
        /// <summary>
        /// Returns the <see cref="Graphic"/>s found at a given point which intersect <paramref name="intersectingPoint"/> in the Map's host canvas.
        /// </summary>
        /// <param name="intersectingPoint">The <see cref="Point"/> in the Map's host canvas.</param>
        /// <param name="maxHits">The max number of hits to return.  This clamps the resulting collection to this number.</param>
        /// <returns>A collection of <see cref="Graphic"/>s found at the screen location of <paramref name="intersectingPoint"/>.</returns>
        /// <remarks>
        /// <para>
        /// Graphics' locations are specified in the spatial reference of the Map in <see cref="Graphic.Geometry"/>. However,
        /// points to test for intersection are represented in screen pixel coordinates in this method.
        /// </para>
        /// <para>
        /// Two graphics are considered to be coincident if they are at the same screen location, not if they are at the same
        /// geometric point. This is because a graphic can consist of a line or polygon, where only one area is clickable. This
        /// verification is therefore best performed when the user clicks on a graphic.
        /// </para>
        /// </remarks>
        public IEnumerable<Graphic> FindGraphicsInHostCoordinates(Point intersectingPoint, int maxHits = 1)
        {
            // Returns no graphics when there is no map or hit testing is off. A maxHits below 1
            // throws.
            if (Map == null || !IsHitTestVisible)
                return Enumerable.Empty<Graphic>();

            if (maxHits < 1)
                throw new ArgumentOutOfRangeException("maxHits");

            #region New Drawing Surface Hit Test
            var nativeLayer = GetValue(DrawingSurface.NativeLayerProperty) as NativeGraphicsLayer;
            if (nativeLayer != null && Map != null)
            {

                // The native drawing surface hit tests in the map root element's coordinates, with
                // a 1 by 1 pixel area.
                var intersectingMapPoint = Map.GetRootVisual().TransformToVisual(Map.rootElement).Transform(intersectingPoint);

                var nativeIds = GetDrawingSurface().HitTestSynchronous(nativeLayer, intersectingMapPoint, 1, 1, maxHits);
                return nativeLayer.IdsToGraphics(nativeIds);
            }
            #endregion New Drawing Surface Hit Test

            // A canvas outside the visual tree cannot be hit tested.
            if (Canvas.Parent == null)
                return Enumerable.Empty<Graphic>();
 
            var rootVisual = Map.GetRootVisual();
            if (rootVisual == null)
            {
                return new Graphic[] { };
            }

            //Added this extra line below which gets the Graphics' Position.Position 
            //from the Map. This allows the clicking on the map location to get translated
            //to the local coordinates of this particular GraphicsLayer instance
            intersectingPoint = rootVisual.TransformToVisual(Canvas).Transform(intersectingPoint);

            // For 1 hit, the visual tree can be checked individually. Otherwise, fall back to a more expensive hittest.
            if (maxHits == 1)
            {
                // A single hit needs only the topmost visual at the point.
                var result = VisualTreeHelper.HitTest(Canvas, intersectingPoint);
                if (result == null || !(result.VisualHit is UIElement))
                    return new Graphic[] { };
                return GetGraphicsFromUIElements(new UIElement[] { result.VisualHit as UIElement });
            }

            List<UIElement> elements = new List<UIElement>();
            int count = 0;
            VisualTreeHelper.HitTest(Canvas, null,
                    new HitTestResultCallback(
            result =>
            {
                if (result.VisualHit is UIElement)
                {
                    elements.Add(result.VisualHit as UIElement);
                    count++;
                }
                // Counts UI elements, not graphics, so after deduplication fewer than maxHits
                // graphics may be returned.
                if (count >= maxHits)
                    return System.Windows.Media.HitTestResultBehavior.Stop;
                return System.Windows.Media.HitTestResultBehavior.Continue;
            }),
                    new PointHitTestParameters(intersectingPoint)
            );
            return GetGraphicsFromUIElements(elements);
        }

        /// <summary>
        /// Converts a rectangle to its top-left point and size in the map root element's
        /// coordinates. For example, corners that map to (10,20) and (40,60) give width 30 and
        /// height 40.
        /// </summary>
        internal static Point ConvertRectToPointWidthAndHeight(Map map, Rect intersectingRect, out double width, out double height)
        {
            var topLeft = map.GetRootVisual().TransformToVisual(map.rootElement).Transform(intersectingRect.TopLeft);
            var bottomRight = map.GetRootVisual().TransformToVisual(map.rootElement).Transform(intersectingRect.BottomRight);

            width = Math.Abs(bottomRight.X - topLeft.X);
            height = Math.Abs(bottomRight.Y - topLeft.Y);

            return topLeft;
        }

        /// <summary>
        /// Returns the <see cref="Graphic"/>s that intersect <paramref name="intersectingRect"/>.
        /// </summary>
        /// <param name="intersectingRect">A <see cref="Rect"/> in the Map's host canvas.</param>
        /// <param name="maxHits">The max number of hits to return.  This clamps the resulting collection to this number.</param>
        /// <returns>A collection of <see cref="Graphic"/>s that intersect the region at <paramref name="intersectingRect"/>.</returns>
        public IEnumerable<Graphic> FindGraphicsInHostCoordinates(Rect intersectingRect, int maxHits = 1)
        {
            // Same flow as the point overload, but intersects a rectangle, hit testing the canvas
            // with a geometry built from its corners.
            if (Map == null || !IsHitTestVisible)
                return Enumerable.Empty<Graphic>();

            #region New Drawing Surface Hit Test
            var nativeLayer = GetValue(DrawingSurface.NativeLayerProperty) as NativeGraphicsLayer;
            if (nativeLayer != null && Map != null)
            {
                double width, height;
                var intersectingMapPoint = ConvertRectToPointWidthAndHeight(Map, intersectingRect, out width, out height);
                var nativeIds = GetDrawingSurface().HitTestSynchronous(nativeLayer, intersectingMapPoint, width, height, maxHits);
                return nativeLayer.IdsToGraphics(nativeIds);
            }
            #endregion New Drawing Surface Hit Test

            if (Canvas.Parent == null)
                return Enumerable.Empty<Graphic>();

            var rootVisual = Map.GetRootVisual();
            if (rootVisual == null)
            {
                return new Graphic[] { };
            }

            //Added this extra line below which gets the Graphics' Position.Position 
            //from the Map. This allows the clicking on the map location to get translated
            //to the local coordinates of this particular GraphicsLayer instance
            var topLeftInRootVisual = rootVisual.TransformToVisual(Canvas).Transform(intersectingRect.TopLeft);

            // The figure runs through the four corners converted into canvas coordinates.
            PathGeometry myPathGeometry = new PathGeometry();
            PathFigure pf = new PathFigure();
            pf.StartPoint = topLeftInRootVisual;
            pf.Segments.Add(new LineSegment() { Point = topLeftInRootVisual });
            pf.Segments.Add(new LineSegment() { Point = rootVisual.TransformToVisual(Canvas).Transform(intersectingRect.TopRight) });
            pf.Segments.Add(new LineSegment() { Point = rootVisual.TransformToVisual(Canvas).Transform(intersectingRect.BottomRight) });
            pf.Segments.Add(new LineSegment() { Point = rootVisual.TransformToVisual(Canvas).Transform(intersectingRect.BottomLeft) });
            myPathGeometry.Figures.Add(pf);

            List<UIElement> elements = new List<UIElement>();

            int count = 0;
            // Plain visuals are tested. A GraphicElement that has a path geometry is tested itself
            // with its children skipped; one without a path geometry is skipped itself and its
            // children are tested.
            VisualTreeHelper.HitTest(Canvas,
                new HitTestFilterCallback(
                    d => !(d is GraphicElement) ? HitTestFilterBehavior.Continue : (((d as GraphicElement).PathGeometry != null) ? HitTestFilterBehavior.ContinueSkipChildren : HitTestFilterBehavior.ContinueSkipSelf)
                    ),
                new HitTestResultCallback(
                    result =>
                    {
                        if (result.VisualHit is UIElement)
                        {
                            elements.Add(result.VisualHit as UIElement);
                            count++;
                        }
                        if (count >= maxHits)
                            return System.Windows.Media.HitTestResultBehavior.Stop;
                        return System.Windows.Media.HitTestResultBehavior.Continue;

                    }),
                new GeometryHitTestParameters(myPathGeometry)
            );
            return GetGraphicsFromUIElements(elements);
        }

        /// <summary>
        /// True when the layer has a map tip or any of its mouse events has a handler. Per-graphic
        /// map tips are not considered.
        /// </summary>
        internal bool MouseEventsHaveSubscribers
        {
            get
            {
                return MapTip != null || MouseMove != null || MouseEnter != null || MouseLeave != null ||
                    MouseLeftButtonDown != null || MouseLeftButtonUp != null || MouseRightButtonDown != null || MouseRightButtonUp != null;
            }
        }

        /// <summary>
        /// Convert an enumerable list of UIElements to Graphics if applicable, and dedupe Graphics.
        /// </summary>
        /// <param name="elements">An enumerable list of UIElements.</param>
        /// <returns>An enumerable list of graphics.</returns>
        private IEnumerable<Graphic> GetGraphicsFromUIElements(IEnumerable<UIElement> elements)
        {
            // Lazily maps hit UI elements to graphics. Collapsed or non-hit-testable elements are
            // skipped, other elements walk up to their GraphicElement, group elements are skipped,
            // child group elements report their parent graphic, clusters expand to their members,
            // and each graphic is returned once.
            var graphics = new List<Graphic>();
            foreach (var element in elements)
            {
                UIElement elm = element;

                if ((element.Visibility == Visibility.Collapsed) || !element.IsHitTestVisible)
                    continue;

                // Check if the element is visible if it is not a GraphicElement
                if (!(element is GraphicElement))
                {
                    // The walk stops at the first ancestor that is not visible, and then no
                    // graphic is reported for that element.
                    while (elm != null && !(elm is GraphicElement) && elm.Visibility == Visibility.Visible)
                    {
                        elm = VisualTreeHelper.GetParent(elm) as UIElement;
                    }
                }

                if ((elm is GraphicElement) && !(elm is ESRI.ArcGIS.Client.Symbols.GraphicGroupElement))
                {
                    GraphicElement gE = elm as GraphicElement;

                    // ChildGraphicGroupElement must be used 
                    // for hit testing to occur/pass through.
                    Graphic graphic = (elm is ESRI.ArcGIS.Client.Symbols.ChildGroupElement) ?  
                        ((ESRI.ArcGIS.Client.Symbols.ChildGroupElement)elm).ParentGraphic : gE.Graphic;

                    if (graphic == null || gE.Visibility != Visibility.Visible)
                    {
                        continue;
                    }

                    // A cluster graphic reports each of its members instead of itself.
                    GraphicCollection coll = graphic.GetValue(ESRI.ArcGIS.Client.Clusterer.ClusterProperty) as GraphicCollection;
                    if (coll != null)
                    {
                        foreach (Graphic gc in coll)
                        {
                            if (!graphics.Contains(gc))
                            {
                                graphics.Add(gc);
                                yield return gc;
                            }
                        }
                    }
                    else if (!graphics.Contains(graphic))
                    {
                        graphics.Add(graphic);
                        yield return graphic;
                    }
                }
            }
            // Runs only when the caller enumerates to the end.
            graphics.Clear();
        }
        #endregion
        #endregion


        #region ITimeAwareLayer
        TimeExtent ITimeAwareLayer.TimeInterval
        {
            // Explicit interface member backed by an internal dependency property.
            get { return (TimeExtent)GetValue(TimeIntervalProperty); }
            set { SetValue(TimeIntervalProperty, value); }
        }

        internal static readonly DependencyProperty TimeIntervalProperty =
            DependencyProperty.Register("TimeInterval", typeof(TimeExtent), typeof(GraphicsLayer), new PropertyMetadata(OnTimeIntervalPropertyChanged));

        /// <summary>
        /// A new time interval changes which graphics are clustered, tracked and drawn, so all
        /// three are rebuilt before PropertyChanged is raised under the property's name.
        /// </summary>
        private static void OnTimeIntervalPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var graphicsLayer = (GraphicsLayer)d;
            graphicsLayer.clusterResolution = double.NaN;
            graphicsLayer.updateTracks = true;

            graphicsLayer.Invalidate(false);

            graphicsLayer.OnPropertyChanged(e.Property.Name);
        }
        #endregion
        #region INativeGraphicsLayer

        /// <summary>
        /// Specifies the rendering mode for the GraphicsLayer.
        /// On non native platforms, all rendering is done in the the Static Mode.  On native platforms, 
        /// such as the ESRI.ArcGIS.Client, the Dynamic version will switch to using native rendering
        /// when a map transitions during a pan and zoom operation.  The Static version uses native
        /// rendering even when the map is not transitioning.
        /// </summary>
        public GraphicsLayerRenderingMode RenderingMode
        {
            // Defaults to Default, the enum's zero value. It can only be changed before a native
            // layer exists.
            get { return _renderingMode; }
            set
            {
                if (NativeLayer != null)
                {
                    throw new InvalidOperationException("TODO make this localizable. RenderingMode property is readonly after native rendering has begun.");
                }
                _renderingMode = value;
            }
        }
        private GraphicsLayerRenderingMode _renderingMode;

        #endregion

        #region ILegendSupport

        /// <summary>
        /// Set by OnLegendChanged and cleared at the start of QueryLegendInfos, so a change that
        /// arrives while the renderer query is pending makes the query run again.
        /// </summary>
        internal bool HasLegendChanged = false;

        /// <summary>
        /// Gets legend information when the layer is in a supported renderer configuration.
        /// </summary>
        /// <remarks>
        /// LegendInfo is only supported for the GraphicsLayer object when:
        /// * the Renderer property is a type that implements ILegendSupport that queries into a service.
        /// * LegendInfo is not supported for Renderer types that are not ILegendSupport and has a NotSupportedException
        /// error.
        /// * LegendInfo is also not supported for Renderer types that are ILegendSupport, but are using Renderers and
        /// Symbols in the client.
        /// </remarks>
        /// <param name="callback">The method to invoke with the LayerLegendInfo once it has been processed.</param>
        /// <param name="errorCallback">The method to invoke when some error occurs trying to get
        /// query the implementation layer.</param>
        public virtual void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            // Legend support depends on the renderer. A legend-capable renderer is queried and its
            // result merged with the clusterer's; any other renderer reports an error; with no
            // renderer, only the clusterer's legend is used.
            HasLegendChanged = false;
            if (this.Renderer is ILegendSupport)
            {
                (this.Renderer as ILegendSupport).QueryLegendInfos(
                    (LayerLegendInfo layerLegendInfo) =>
                    {
                        // The legend changed while the query was running, so the whole query is
                        // run again instead of returning stale data.
                        if (HasLegendChanged)
                        {
                            QueryLegendInfos(callback, errorCallback);
                        }
                        else
                        {
                            QueryClusterLegendInfos(layerLegendInfo, callback);
                        }
                    }, errorCallback);
            }
            else if (this.Renderer != null)
            {
                errorCallback(new Exception(Resources.GraphicsLayer_RendererNoLegendSupport));
            }
            else
            {
                QueryClusterLegendInfos(null, callback);
            }
        }

        /// <summary>
        /// Merges the renderer's legend with the clusterer's. When both exist, the renderer's items
        /// come first, followed by the cluster items, stored back on the renderer's result object.
        /// For example, renderer items A and B with cluster item C give A, B, C.
        /// </summary>
        private void QueryClusterLegendInfos(LayerLegendInfo layerLegendInfoFromRenderer, Action<LayerLegendInfo> callback)
        {
            if (this.Clusterer != null && this.Clusterer is ILegendSupport)
            {
                (this.Clusterer as ILegendSupport).QueryLegendInfos(
                    (LayerLegendInfo layerLegendInfoForCluster) =>
                    {
                        // Without a renderer result, the cluster result is returned as is.
                        var result = layerLegendInfoFromRenderer == null ? layerLegendInfoForCluster : layerLegendInfoFromRenderer;
                        if (layerLegendInfoFromRenderer != null && layerLegendInfoForCluster.LegendItemInfos != null)
                        {
                            var result2 = new List<LegendItemInfo>(layerLegendInfoFromRenderer.LegendItemInfos);
                            result2.AddRange(layerLegendInfoForCluster.LegendItemInfos);
                            result.LegendItemInfos = result2;
                        }
                        callback(result);
                    }, ex =>
                        {
                            // A clusterer error falls back to the renderer's result, which may be
                            // null.
                            callback(layerLegendInfoFromRenderer); // if the clusterer can't respond return just the renderer part.
                        }
                        );
            }
            else
            {
                // Without a legend-capable clusterer, an empty LayerLegendInfo stands in for a
                // missing renderer result, so the callback receives an object.
                if (layerLegendInfoFromRenderer == null)
                {
                    layerLegendInfoFromRenderer = new LayerLegendInfo();
                }
                callback(layerLegendInfoFromRenderer);
            }
        }

        /// <summary>
        /// Occurs when the legend info changes. You must call QueryLegendInfos
        /// again to get the updated legend from the client.
        /// </summary>
        public event EventHandler<EventArgs> LegendChanged;

        /// <summary>
        /// Call when any of the parts of a legend is invalidated such as the Clusterer,
        /// the SymbolClient, etc.
        /// </summary>
        protected void OnLegendChanged()
        {
            // The flag is set before the event is raised, so a query started by a handler clears
            // it and runs without repeating.
            HasLegendChanged = true;
            if (LegendChanged != null)
            {
                LegendChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adapter that lets a clusterer's LegendChanged event reach the layer's own legend
        /// notification.
        /// </summary>
        private void OnLegendChanged(object sender, EventArgs e)
        {
            OnLegendChanged();
        }

        #endregion


        /// <summary>
        /// Event raised when the mouse pointer has entered a <see cref="Graphic"/>.
        /// </summary>
        public event MouseEventHandler MouseEnter;

        /// <summary>
        /// Event raised when the mouse pointer has left a <see cref="Graphic"/>.
        /// </summary>
        public event MouseEventHandler MouseLeave;

        /// <summary>
        /// Event raised when the mouse pointer has moved during "hit testing" to a <see cref="Graphic"/>.
        /// </summary>
        public event MouseEventHandler MouseMove;

        /// <summary>
        /// Event raised when the left mouse button is pressed while the point is positioned over a <see cref="Graphic"/>.
        /// </summary>
        public event MouseButtonEventHandler MouseLeftButtonDown;

        /// <summary>
        /// Event raised when the left mouse button is released while the point is positioned over a <see cref="Graphic"/>.
        /// </summary>
        public event MouseButtonEventHandler MouseLeftButtonUp;

        /// <summary>
        /// Event raised when the right mouse button is pressed while the point is positioned over a <see cref="Graphic"/>.
        /// </summary>
        public event MouseButtonEventHandler MouseRightButtonDown;

        /// <summary>
        /// Event raised when the right mouse button is released while the point is positioned over a <see cref="Graphic"/>.
        /// </summary>
        public event MouseButtonEventHandler MouseRightButtonUp;

        /// <summary>
        /// Event signature for the <see cref="GraphicsLayer.MouseEnter"/>, <see cref="GraphicsLayer.MouseLeave"/> or <see cref="GraphicsLayer.MouseMove"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        public delegate void MouseEventHandler(object sender, GraphicMouseEventArgs e);

        /// <summary>
        /// Event signature for the <see cref="GraphicsLayer.MouseLeftButtonDown"/>, <see cref="GraphicsLayer.MouseLeftButtonUp"/>, 
        /// <see cref="GraphicsLayer.MouseRightButtonDown"/> or <see cref="GraphicsLayer.MouseLeftButtonUp" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        public delegate void MouseButtonEventHandler(object sender, GraphicMouseButtonEventArgs e);
    }
}
