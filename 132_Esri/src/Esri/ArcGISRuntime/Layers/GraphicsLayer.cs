using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Media;

using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;

using System.Threading;
using System.Threading.Tasks;
using System.Windows.Markup;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    ///   Represents a layer that contains graphics.
    /// </summary>
    /// <remarks> <para> Use a <see cref="GraphicsLayer" /> to place content directly on top of a map.
    /// Unlike a layer that is loaded from an external source/service, which generates graphics stored in
    /// its <see cref="LayerBase.ChildLayers">ChildLayers</see> property, a <see cref="GraphicsLayer" />
    /// has no external source. Instead, it uses the graphics that are:
    /// <list type="bullet">
    /// <item>Contained in its <see cref="Graphics" /> property</item>
    /// <item>Supplied by the <see cref="GraphicsSource" /> property</item>
    /// </list>
    /// </para> </remarks>
    [ContentProperty("Graphics")]
    public class GraphicsLayer : Layer, ILegendSupport
    {
        #region Public Instance Members

        #region Constructor

        // Public parameterless constructor
        // ---------------------------------

        /// <summary>Initializes a new instance of the <see cref="GraphicsLayer" /> class.</summary>
        public GraphicsLayer()
        {
            // Hook up tracking via the ObservableCollectionTracker
            m_graphicsTracker.ItemsChanged += HandleGraphicsChanged;

            // Create a new empty graphics collection
            Graphics = new GraphicCollection();

            Labeling = new LabelProperties();

            // The change callback does not run for the registered default (cyan). Reading the
            // property here puts the default into the field that OnCoreLayerAdded pushes to each
            // core layer.
            m_SelectionColor = SelectionColor;

            SceneProperties = new LayerSceneProperties();
        }

        #endregion // Constructor

        internal bool IsGraphicsOverlay
        {
            get; set;
        }

        #endregion // Public Instance Members


        // ==========================================================================================
        // ==========================================================================================
        // Convenient Properties
        // ==========================================================================================
        // ==========================================================================================

        private IEnumerable<CoreGraphicsLayerWrapper> CoreGraphicsLayerWrappers
        {
            get { return CoreLayerWrappers.Cast<CoreGraphicsLayerWrapper>(); }
        }

        #region Initialize


        internal sealed override async Task<LayerInitializationInfo> OnInitializeAsync()
        {
            m_InitInfo = await OnInitializeGraphicsLayerRequestedAsync();
            // A derived override must not return null. Initialization then fails with this
            // exception.
            if (m_InitInfo == null) throw new ArgumentNullException("GraphicsLayerInitializationInfo cannot be null");

            return m_InitInfo;
        }

        /// <summary>
        /// Called from a non-UI thread on layer initialization to query initialization info
        /// This override should return null, throw an exception, or return a GraphicsLayerAsyncInitializeResult indicating initialization is not complete.
        /// </summary>
        protected virtual Task<GraphicsLayerInitializationInfo> OnInitializeGraphicsLayerRequestedAsync ()
        {
            return Task.FromResult(new GraphicsLayerInitializationInfo());
        }

        internal virtual void OnMapExtentChanged(Envelope extent)
        {
        }

        private CoreGraphicsRenderingMode RenderingModeToCoreRenderingMode(GraphicsRenderingMode mode)
        {
            if (RenderingMode == GraphicsRenderingMode.Static)
            {
                return CoreGraphicsRenderingMode.Static;
            }
            // Default behavior
            return CoreGraphicsRenderingMode.Dynamic;
        }

        internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
        {
            // One core layer is created for each view, and each gets the current rendering mode
            // and 2D/3D flag. Scene properties only apply to 3D.
            CoreGraphicsLayer graphicsLayer = new CoreGraphicsLayer(RenderingModeToCoreRenderingMode(RenderingMode), is3d);
            CoreGraphicsLayerWrapper wrapper = new CoreGraphicsLayerWrapper(this, graphicsLayer);
            if (is3d)
            {
                UpdateCoreLayerSceneProperties(graphicsLayer);
            }

            return Task.FromResult((CoreLayerWrapper)wrapper);
        }

        internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
            // This brings a newly created core layer up to the layer's current state: renderer,
            // selection colour, time fields, existing graphics and labeling. Later changes reach
            // it through the property callbacks.
            CoreGraphicsLayerWrapper graphicsLayerWrapper = (CoreGraphicsLayerWrapper)coreLayer;
            graphicsLayerWrapper.UpdateRenderer(m_Renderer);
            graphicsLayerWrapper.CoreGraphicsLayer.SelectionColor = m_SelectionColor.FromColorToCore();
            if (m_InitInfo != null)
            {
                // A layer is time-aware if either a start field or an end field is given. Blank or
                // whitespace names are ignored.
                if (!string.IsNullOrWhiteSpace(m_InitInfo.TimeStartField))
                {
                    graphicsLayerWrapper.CoreGraphicsLayer.StartTimeField = m_InitInfo.TimeStartField;
                    graphicsLayerWrapper.CoreGraphicsLayer.IsTimeAware = true;
                }

                if (!string.IsNullOrWhiteSpace(m_InitInfo.TimeEndField))
                {
                    graphicsLayerWrapper.CoreGraphicsLayer.EndTimeField = m_InitInfo.TimeEndField;
                    graphicsLayerWrapper.CoreGraphicsLayer.IsTimeAware = true;
                }
            }

            // we should create coreGraphicsLayer here first and then fill in the graphics
            if (Graphics != null && Graphics.Count > 0)
            {
                graphicsLayerWrapper.AddGraphics(Graphics);
            }

            // Passing null as the old value makes the core layer treat the current labeling as
            // newly assigned.
            coreLayer.HandleLabelingReplaced(null, Labeling);
        }

        #endregion // Initialize

        #region RenderingMode Property
        // ============================================================================================
        // RenderingMode Property 
        // ============================================================================================

        private GraphicsRenderingMode m_RenderingMode;

        /// <summary>
        ///   Gets or sets the graphics rendering mode.
        /// </summary>
        /// <value>
        ///   <see cref="GraphicsRenderingMode.Dynamic">Dynamic</see> by default.
        ///   Specifies the rendering mode for the <see cref="GraphicsLayer" />.
        /// </value>
        /// <exception cref="System.InvalidOperationException">
        ///   Thrown when the property is set on a layer that has already been added to a map/scene.</exception>
        public GraphicsRenderingMode RenderingMode
        {
            get { return m_RenderingMode; }
            set
            {
                // The rendering mode is passed to the core layer's constructor, so it cannot
                // change once any core layer exists.
                if (HasAnyCoreLayers)
                    throw new InvalidOperationException(Properties.Resources.GetString("GraphicsLayer_RenderingMode_SetAfterLoaded"));
                m_RenderingMode = value;
            }
        }

        #endregion

        #region SelectionColor Property

        private Color m_SelectionColor;

        /// <summary>
        ///   Gets or sets the selection color.
        /// </summary>
        /// <value>The default value is cyan.</value>
        /// <remarks>
        ///   <para>
        ///     The selection color is essentially the color that the graphics are drawn in when IsSelected=true.
        ///   </para>
        ///   <para>
        ///     If a Graphic's symbol is a CompositeSymbol, then only markers and lines are recolored with
        ///     selection color. Fills that are children of compositesmybols will not be colored with
        ///     selection color.
        ///   </para>
        /// </remarks>
        public Color SelectionColor
        {
            get { return (Color)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }

        /// <summary> Identifies the SelectionColor dependency property. </summary>
        public static readonly DependencyProperty SelectionColorProperty =
            DependencyProperty.Register(
                "SelectionColor", typeof(Color), typeof(GraphicsLayer),
                new PropertyMetadata(Colors.Cyan, OnSelectionColorPropertyChanged)
            );

        /// <summary>
        /// The field is kept in step with the dependency property so that core layers created later
        /// receive the same colour.
        /// </summary>
        private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GraphicsLayer layer = d as GraphicsLayer;
            layer.m_SelectionColor = (Color)e.NewValue;

            foreach (var coreLayerWrapper in layer.CoreGraphicsLayerWrappers)
            {
                coreLayerWrapper.CoreGraphicsLayer.SelectionColor =
                    layer.SelectionColor.FromColorToCore();
            }
        }

        #endregion

        #region Renderer Property
        // ==========================================================================================
        // Renderer Property 
        // ==========================================================================================

        private Renderer m_Renderer;
        private WeakEventListener<GraphicsLayer> m_rendererChangedWeakEventListener;

        /// <summary>
        ///   Gets or sets the optional renderer.
        /// </summary>
        /// <value>
        ///   If provided, the renderer can render the graphics differently, without changing the graphics themselves, 
        ///   based on any parameters in the renderer. For example, <see cref="ClassBreaksRenderer"/> can render graphics of the same layer 
        ///   differently by categorizing the graphics into different "size" categories based on any attribute field.
        ///   This is equivalent in other products such as ArcGIS Desktop and ArcGIS Server. LabelClasses in ArcGIS Desktop correspond to 
        ///   LayerLabelInfos here in the API. GraphicLayer doesn't have a superteacher that determines how to label, so renderers contain a list
        ///   of LayerLabelInfos to determine how to label.
        /// </value>
        /// <remarks>
        /// <code>
        ///     public ClassBreaksRenderer GetDefaultClassBreakRenderer()
        ///     {
        ///         ClassBreaksRenderer renderer = new ClassBreaksRenderer();
        ///
        ///         // Maps a symbol to a class break
        ///         ClassBreakInfo info = new ClassBreakInfo();
        ///
        ///         // geometry has to be union of polygon types
        ///         info.GeometryType = GeometryType.Polygon;
        ///         info.MaximumValue = 300000;
        ///
        ///         // Class label is what shows up in the legend
        ///         info.Label = "Less than 300000";
        ///
        ///         PictureMarkerSymbol markerSymbol1;
        ///         markerSymbol1 = new PictureMarkerSymbol(new Uri("pack://application:,,,/Images/marker.png"));
        ///         info.Symbol = markerSymbol1;
        ///         renderer.Infos.Add(info);
        ///         return renderer;
        ///     }
        ///
        ///     void OnApplyButtonClick(object sender, RoutedEventArgs a)
        ///     {
        ///         myGraphicsLayer.Renderer = GetDefaultClassBreakRenderer();
        ///     }
        ///
        /// </code>
        /// </remarks>
        public Renderer Renderer
        {
            get { return (Renderer)GetValue(RendererProperty); }
            set { SetValue(RendererProperty, value); }
        }
        /// <summary> Identifies the Renderer dependency property. </summary>
        public static readonly DependencyProperty RendererProperty =
            DependencyProperty.Register(
                "Renderer", typeof(Renderer), typeof(GraphicsLayer),
                new PropertyMetadata(null, OnRendererPropertyChanged)
            );
        private static void OnRendererPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Update the renderer for the CoreGraphicsLayers
            GraphicsLayer layer = d as GraphicsLayer;
            layer.OnRendererChanged((Renderer)e.OldValue, (Renderer)e.NewValue);
        }

        private void OnRendererChanged(Renderer oldValue, Renderer newValue)
        {
            m_Renderer = newValue;
            // Only the listener on the previous renderer is detached. The new renderer gets its
            // own weak listener, so later in-place edits to it also update the core layers and the
            // legend.
            if (oldValue != null && m_rendererChangedWeakEventListener != null)
            {
                m_rendererChangedWeakEventListener.Detach();
                m_rendererChangedWeakEventListener = null;
            }

            if (newValue != null)
            {
                // We use a weak listener pattern for registering wtih Changed event on 
                // the local template source as the lifetime of the renderer is 
                // controlled by user not MapView
                m_rendererChangedWeakEventListener = new WeakEventListener<GraphicsLayer>(this)
                {
                    OnEventAction = (l) => { l.UpdateCoreLayerRenderer(l.Renderer); },
                    OnDetachAction = (wel) => {
                        newValue.Changed -= wel.OnEvent;
                    }
                };

                newValue.Changed += m_rendererChangedWeakEventListener.OnEvent;

            }

            // The core layers and the legend are refreshed for every assignment, including null.
            UpdateCoreLayerRenderer(m_Renderer);
        }

        private void UpdateCoreLayerRenderer(Renderer renderer)
        {
            foreach (var coreGraphicsLayerWrapper in CoreGraphicsLayerWrappers)
            {
                coreGraphicsLayerWrapper.UpdateRenderer(renderer);
            }
            RaiseLegendChanged();
        }

        private void RaiseLegendChanged()
        {
            // The cached legend is dropped before listeners are notified, so a legend request made
            // from the handler regenerates it from the new renderer.
            m_LegendInfosAsyncCached = null;
            LegendChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Graphics Property
        // ============================================================================================
        // Graphics Property 
        // ============================================================================================

        /// <summary>
        ///   Gets or sets the collection of graphics.
        /// </summary>
        /// <value>
        ///   Collection of <see cref="Graphic" /> objects.
        /// </value>
        /// <remarks>
        ///   <para>
        ///     The <see cref="GraphicsLayer.Graphics" /> property can be set in markup such as XAML or HTML, directly in code, 
        ///     or from some other background source, such as a REST service.
        ///   </para>
        ///   <para>
        ///     If setting a new <see cref="GraphicCollection" /> to the Graphics property, the 
        ///     <see cref="GraphicsLayer.GraphicsSource" /> property should be set to null or an exception will occur.  
        ///     If the GraphicsSource property has already been set to implement a custom backing store the Graphics 
        ///     property cannot be replaced and can only be read.  Instead the custom backing store source should be updated 
        ///     in order to update the Graphics property.  When updating the backing store source, it should be changed 
        ///     rather than setting the Graphics property to null to prevent a breaking change in the Graphics property.
        ///   </para>
        /// </remarks>
        /// <exception cref="System.InvalidOperationException">
        ///   Thrown when attempting to set the <see cref="Graphics" /> property value while the <see cref="GraphicsSource" /> property is set to a non-null value.
        /// </exception>
        public GraphicCollection Graphics
        {
            get { return m_Graphics; }
            set
            {
                if (m_Graphics != value)
                {
                    if (!suppressGraphicsSourceException)
                    {
                        if (GraphicsSource != null &&
                            Graphics != null &&
                            Graphics.IsReadOnly)
                        {
                            throw new InvalidOperationException(
                                Properties.Resources.GetString(
                                    "GraphicsLayer_CannotModifyGraphicsPropertyWhenGraphicsSourceIsSet"));
                        }
                    }
                    var oldGraphics = m_Graphics;
                    m_Graphics = value;
                    // FullExtent is always announced after the collection is swapped.
                    // SelectedGraphics is announced only if the old or new collection holds a
                    // selected graphic.
                    GraphicItemsChanged(m_Graphics, oldGraphics);
                    // The tracker is pointed at the new collection so that later additions and
                    // removals are forwarded to the core layers.
                    m_graphicsTracker.SetTarget(m_Graphics);
                    OnPropertyChanged(nameof(Graphics));
                }
            }
        }
        private GraphicCollection m_Graphics;

		/// <summary>
		/// Gets or sets the source that provides values to the DependencyProperty
		/// </summary>
		public IEnumerable<Graphic> GraphicsSource
		{
			get { return (IEnumerable<Graphic>)GetValue(GraphicsSourceProperty); }
			set { SetValue(GraphicsSourceProperty, value); }
		}

        /// <summary> Identifies the GraphicsSource dependency property. </summary>
        public static readonly DependencyProperty GraphicsSourceProperty =
            DependencyProperty.Register(
                "GraphicsSource", typeof(IEnumerable<Graphic>), typeof(GraphicsLayer), new PropertyMetadata(null, OnGraphicsSourcePropertyChanged));
        private bool suppressGraphicsSourceException;

        private static void OnGraphicsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GraphicsLayer graphicsLayer = (GraphicsLayer)d;

            var newValue = (IEnumerable<Graphic>)e.NewValue;
            var oldValue = (IEnumerable<Graphic>)e.OldValue;

            if (!graphicsLayer.suppressGraphicsSourceException)
            {
                // A source may only be set for the first time while the local Graphics collection
                // is empty. Switching from one source to another is allowed, because the existing
                // items then belong to the old source.
                if (oldValue == null &&
                    graphicsLayer.m_Graphics != null &&
                    graphicsLayer.m_Graphics.Count > 0)
                {
                    throw new InvalidOperationException(
                        Properties.Resources.GetString("GraphicsLayer_CannotModifyGraphicsSourceWhenGraphicsItemsArePresent"));
                }
            }
            graphicsLayer.OnGraphicsSourceChanged(oldValue, newValue);
        }

        private GraphicsLayerInitializationInfo m_InitInfo;
        private WeakEventListener<GraphicsLayer, object, NotifyCollectionChangedEventArgs> _graphicsSourceWeakEventListener;

        private void OnGraphicsSourceChanged(IEnumerable<Graphic> oldValue, IEnumerable<Graphic> newValue)
        {
            GraphicCollection graphicsSourceGraphics = null;

            if (oldValue != null)
            {
                // The collection built from the previous source was marked read-only. Making it
                // writable again lets the Graphics setter replace it without tripping the source
                // check.
                m_Graphics.IsReadOnly = false;

                var oldValueINotifyCollectionChanged = oldValue as INotifyCollectionChanged;
                if (oldValueINotifyCollectionChanged != null && _graphicsSourceWeakEventListener != null)
                {
                    _graphicsSourceWeakEventListener.Detach();
                    _graphicsSourceWeakEventListener = null;
                }
                // When a source is cleared (new value null), the layer falls back to a fresh,
                // empty, writable collection rather than keeping the source's items.
                graphicsSourceGraphics = new GraphicCollection();
            }

            if (newValue != null)
            {
                var newValueINotifyCollectionChanged = newValue as INotifyCollectionChanged;
                if (newValueINotifyCollectionChanged != null)
                {
                    _graphicsSourceWeakEventListener = new WeakEventListener<GraphicsLayer, object, NotifyCollectionChangedEventArgs>(this)
                    {
                        OnEventAction = (instance, source, eventArgs) => instance.GraphicsSourceLayer_CollectionChanged(source, eventArgs),
                        OnDetachAction = (instance, weakEventListener) => newValueINotifyCollectionChanged.CollectionChanged -= weakEventListener.OnEvent
                    };
                    // Subscribing through a weak listener stops the layer from being kept alive by
                    // a source collection that outlives it.
                    newValueINotifyCollectionChanged.CollectionChanged += _graphicsSourceWeakEventListener.OnEvent;
                }

                // The source's items are copied into a new collection that is marked read-only, so
                // callers can only change the contents through the source itself.
                graphicsSourceGraphics = new GraphicCollection(newValue);
                graphicsSourceGraphics.IsReadOnly = true;
            }

            if (graphicsSourceGraphics != null)
            {
                // Setting Graphics while a source is bound normally throws because the current
                // collection is read-only. The flag lets this internal swap go through, and it is
                // cleared again right after the assignment.
                suppressGraphicsSourceException = true;
                Graphics = graphicsSourceGraphics;
                suppressGraphicsSourceException = false;
            }
        }

        private void GraphicsSourceLayer_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // NotifyCollectionChangedAction.Replace 
            if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                // Because of our sync between graphics source and graphics we can just call item set
                // corresponding to the index.
                int newItemIndex = e.NewStartingIndex;
                foreach (var item in e.NewItems)
                {
                    // Graphics mirrors the source index for index, so a Replace can overwrite the
                    // same positions. For example, 2 new items starting at 5 overwrite positions 5
                    // and 6.
                    m_Graphics.SetItemInternal(newItemIndex++, item as Graphic);
                }
            }
            else
            {
                IList oldItems = e.OldItems;
                IList newItems = e.NewItems;

                int oldIndex = e.OldStartingIndex;
                int newIndex = e.NewStartingIndex;

                //http://msdn.microsoft.com/en-us/library/system.collections.specialized.notifycollectionchangedeventargs.action.aspx
                if (e.Action == NotifyCollectionChangedAction.Reset) // The content of the collection changed drastically. 
                {
                    // Re-verify the collection
                    // First remove all the items
                    // Then insert the items that exist in the collection.
                    oldItems = Graphics.ToList();
                    // The sender is expected to be the bound source, which is enumerated again to
                    // obtain its current contents.
                    newItems = (sender as IEnumerable<Graphic>).ToList();
                    // On Reset the event carries no usable indices or items, so every current
                    // graphic is treated as removed and the whole source is treated as added,
                    // starting at position 0.
                    oldIndex = newIndex = 0;

                    // According to specs, "also the List.Clear method in silverlight clears the list and fires NotifyCollectionChangedAction.Reset with no old items"
                    if (newItems.Count == 0)
                    {
                        if (oldItems.Count > 0)
                        {
                            m_Graphics.ClearItemsInternal();
                        }
                        return;
                    }
                }

                // This is a delta, so just remove this collection's old items 
                // and add the new ones.
                if (oldItems != null)
                {
                    foreach (object item in oldItems)
                    {
                        // The index stays fixed on purpose. Each removal shifts the following
                        // items down, so removing at oldIndex once per old item removes a
                        // contiguous run. For example, 3 old items at index 2 means three removals
                        // at index 2.
                        m_Graphics.RemoveItemInternal(oldIndex);
                    }
                }
                if (newItems != null)
                {
                    m_Graphics.InsertRangeInternal(newItems.OfType<Graphic>(), newIndex);
                }

            }
        }

        private void GraphicItemsChanged(GraphicCollection newValue, GraphicCollection oldValue)
        {
            bool graphicsCollectionContainsSelectedGraphics = false;
            
            if (oldValue != null)
            {
                graphicsCollectionContainsSelectedGraphics = oldValue.Any(g => g.IsSelected);
            }
            if (newValue != null)
            {
                // The result is OR-ed, so a selection in either the outgoing or the incoming
                // collection triggers the SelectedGraphics notification.
                graphicsCollectionContainsSelectedGraphics |= newValue.Any(g => g.IsSelected);
            }

            OnPropertyChanged("FullExtent");
            if (graphicsCollectionContainsSelectedGraphics)
            {
                OnPropertyChanged("SelectedGraphics");
            }
        }
        #endregion

        #region Labeling
        /// <summary>
        ///   Gets or sets the labeling.
        /// </summary>
        /// <value>LabelProperties defines properties for how to label graphics.</value>
        public LabelProperties Labeling
        {
            get { return (LabelProperties)GetValue(LabelingProperty); }
            set { SetValue(LabelingProperty, value); }
        }

        /// <summary>
        ///   Identifies the Labeling dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelingProperty =
            DependencyProperty.Register(
                "Labeling", typeof(LabelProperties), typeof(GraphicsLayer),
                new PropertyMetadata(null, OnLabelingPropertyChanged)
            );

        /// <summary>
        /// Labeling replacement is forwarded to every existing core layer. A layer added later
        /// picks up the current labeling in OnCoreLayerAdded.
        /// </summary>
        private static void OnLabelingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Layer layer = (Layer)d;
            foreach (CoreLayerWrapper coreLayer in layer.CoreLayerWrappers)
            {
                coreLayer.HandleLabelingReplaced((LabelProperties)e.OldValue, (LabelProperties)e.NewValue);
            }
        }
        #endregion

        private readonly ObservableCollectionTracker<Graphic> m_graphicsTracker = new ObservableCollectionTracker<Graphic>();
        private void HandleGraphicsChanged(object sender, ObservableCollectionItemsChangedEventArgs<Graphic> e)
        {
            UpdateGraphics(e.RemovedItems, e.AddedItems);
        }

        #region GraphicItemsChanged
        //inherited properties and methods
        private void UpdateGraphics(IEnumerable<Graphic> removed, IEnumerable<Graphic> added)
        {
            foreach (CoreGraphicsLayerWrapper coreLayerWrapper in CoreGraphicsLayerWrappers)
            {
                // Removed graphics go before added ones, so a graphic that is moved (removed and
                // re-added) ends up present in each core layer.
                coreLayerWrapper.RemoveGraphics(removed);
                coreLayerWrapper.AddGraphics(added);
            }

            OnGraphicItemsChanged(removed, added);
        }

        /// <summary> Allows derived class to do specific logic for items changing, for future, this another copy of item should never be made. </summary>
        protected virtual void OnGraphicItemsChanged(IEnumerable<Graphic> removed, IEnumerable<Graphic> added)
        {
        }

        #endregion

        #region SelectedGraphics
        /// <summary>
        /// Gets the Selected Graphics in this Layer.
        /// </summary>
        public IEnumerable<Graphic> SelectedGraphics
        {
            // The selected graphics are computed lazily on each enumeration. The result reflects
            // the selection at the time it is enumerated, not when the property was read.
            get
            {
                if (Graphics != null)
                {
                    foreach (var graphic in Graphics)
                    {
                        if (graphic.IsSelected)
                        {
                            yield return graphic;
                        }
                    }
                }
            }
        }

        internal void RaiseSelectionChanged()
        {
            OnPropertyChanged("SelectedGraphics");
        }

        internal bool SuppressRaiseSelectionChanged;

        /// <summary>Clears the selection of all graphics in this layer.</summary>
        public void ClearSelection()
        {
            if (Graphics != null)
            {
                bool collectionContainsSelectedItems = Graphics.Any(g => g.IsSelected);
                if (collectionContainsSelectedItems)
                {
                    // Per-graphic notifications are held back while clearing, so a single
                    // SelectedGraphics change is raised at the end, and only when something was
                    // actually selected.
                    SuppressRaiseSelectionChanged = true;
                    foreach (Graphic graphic in Graphics)
                    {
                        if (graphic.IsSelected)
                        {
                            graphic.IsSelected = false;
                        }
                    }
                    SuppressRaiseSelectionChanged = false;
                    RaiseSelectionChanged();
                }
            }
        }

        #endregion

        #region Query
        public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Rect intersectingRectangle, int maxHits)
        {
            return this.HitTestAsync(view, intersectingRectangle, maxHits, CancellationToken.None);
        }

        public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Rect intersectingRectangle, int maxHits, CancellationToken cancellationToken)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            // At least one hit must be requested. The single-result overloads pass 1.
            if (maxHits < 1)
            {
                throw new ArgumentOutOfRangeException("maxHits");
            }

            return this.HitTestImplAsync(view, intersectingRectangle, maxHits, cancellationToken);
        }

        private async Task<IEnumerable<Graphic>> HitTestImplAsync(ViewBase view, Rect intersectingRectangle, int maxHits, CancellationToken cancellationToken)
        {
            // This relies on the view already holding a core layer for this layer, which means the
            // layer must be displayed in that view.
            var coreLayerWrapper = (CoreGraphicsLayerWrapperBase)view.GetCoreLayerWrapper(this);
            long[] resultsFromCore = await HitTestHelper.HitTestAsync(coreLayerWrapper.CoreGraphicsLayer,
                                                                      view.GetCoreViewBase(),
                                                                      view.GetScaleFactor(),
                                                                      intersectingRectangle.Left,
                                                                      intersectingRectangle.Top,
                                                                      intersectingRectangle.Right,
                                                                      intersectingRectangle.Bottom,
                                                                      maxHits,
                                                                      cancellationToken).ConfigureAwait(false);

            // The core returns graphic ids as longs. They are narrowed to int to look the graphics
            // up in the wrapper.
            return coreLayerWrapper.GetGraphics(resultsFromCore.Select((l) => (int)l));
        }

        public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Point screenPoint, int maxHits)
        {
            return this.HitTestAsync(view, screenPoint, maxHits, CancellationToken.None);
        }

        public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Point screenPoint, int maxHits, CancellationToken cancellationToken)
        {
            // A point hit test becomes a 1x1 rectangle centred on the point. For example, (100,
            // 200) becomes the rectangle from 99.5 to 100.5 horizontally and from 199.5 to 200.5
            // vertically.
            Rect intersectingRectangle = new Rect(screenPoint.X - .5, screenPoint.Y - .5, 1, 1);
            return this.HitTestAsync(view, intersectingRectangle, maxHits, cancellationToken);
        }

        public Task<Graphic> HitTestAsync(ViewBase view, Point screenPoint)
        {
            return this.HitTestAsync(view, screenPoint, CancellationToken.None);
        }

        public Task<Graphic> HitTestAsync(ViewBase view, Point screenPoint, CancellationToken cancellationToken)
        {
            return this.HitTestAsync(view, screenPoint, 1, cancellationToken).ContinueWith((t) =>
                {
                    if (t.Exception != null)
                    {
                        // The aggregate exception is flattened and only its first inner exception
                        // is rethrown, so callers see the underlying error rather than an
                        // AggregateException.
                        throw t.Exception.Flatten().InnerException;
                    }

                    if (t.IsCanceled)
                    {
                        throw new TaskCanceledException();
                    }

                    // When nothing is hit, the result is null rather than an exception.
                    return t.Result.FirstOrDefault();
                }, TaskContinuationOptions.ExecuteSynchronously);
        }

        #endregion

        // ==========================================================================================
        // Caching for Legend
        // ==========================================================================================

        private Task<LayerLegendInfo> m_LegendInfosAsyncCached;

        /// <summary>
        /// Gets the legend infos generated from the renderer, cached until the renderer changes.
        /// </summary>
        Task<LayerLegendInfo> ILegendSupport.GetLegendInfosAsync()
        {
            // return cache
            if (m_LegendInfosAsyncCached != null)
                return m_LegendInfosAsyncCached;

            if (Renderer != null)
            {
                // The cache is only filled when a renderer exists. With no renderer, a completed
                // null task is returned each time and nothing is cached.
                m_LegendInfosAsyncCached = LegendRenderer.GenerateLegend(Renderer);

                // return generated legend
                if (m_LegendInfosAsyncCached != null)
                    return m_LegendInfosAsyncCached;
            }

            return Task.FromResult<LayerLegendInfo>(null);
        }
        public event EventHandler<EventArgs> LegendChanged;

        #region SceneProperties
        /// <summary>
        ///   The properties applied to this layer when displayed in a 3D scene.
        /// </summary>
        /// <value>
        ///   Holds properties applied to this layer when used with a 3D scene.
        /// </value>
        /// <exception cref="ArgumentNullException">
        ///   Thrown when attempting to set the <see cref="SceneProperties" /> property to null.
        /// </exception>
        /// <since version="10.2.3" />
        public LayerSceneProperties SceneProperties
        {
            get { return (LayerSceneProperties)GetValue(ScenePropertiesProperty); }
            set { SetValue(ScenePropertiesProperty, value); }
        }

        public static readonly DependencyProperty ScenePropertiesProperty =
            DependencyProperty.Register(
                nameof(SceneProperties),
                typeof(LayerSceneProperties),
                typeof(GraphicsLayer),
                new PropertyMetadata(null, OnScenePropertiesChanged));

        private static void OnScenePropertiesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (GraphicsLayer)d;

            var oldSceneProperties = (LayerSceneProperties)e.OldValue;
            var newSceneProperties = (LayerSceneProperties)e.NewValue;

            // The handler is moved from the old scene properties object to the new one, so edits
            // to a replaced object no longer affect this layer.
            if (oldSceneProperties != null)
                oldSceneProperties.PropertyChanged -= layer.HandleScenePropertiesChanged;
            if (newSceneProperties != null)
                newSceneProperties.PropertyChanged += layer.HandleScenePropertiesChanged;

            layer.UpdateAllCoreLayerSceneProperties();
        }

        private void HandleScenePropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only SurfacePlacement changes are pushed to the core layers. Other property
                // changes are ignored here.
                case nameof(SceneProperties.SurfacePlacement):
                    UpdateAllCoreLayerSceneProperties();
                    break;
            }
        }

        private void UpdateAllCoreLayerSceneProperties()
        {
            foreach (var coreLayer in CoreLayers)
                UpdateCoreLayerSceneProperties(coreLayer);
        }

        private void UpdateCoreLayerSceneProperties(ICoreLayer coreLayer)
        {
            if (coreLayer != null)
            {
                // A null SceneProperties is treated as a default instance, so the core layer still
                // gets a defined elevation mode.
                var sceneProperties = SceneProperties ?? new LayerSceneProperties();

                // This is a direct numeric cast, so the surface placement values have to line up
                // one for one with the core elevation modes.
                coreLayer.Elevation = (RuntimeCoreNet.CoreElevationMode)sceneProperties.SurfacePlacement;
            }
        }
        #endregion
    }
}
