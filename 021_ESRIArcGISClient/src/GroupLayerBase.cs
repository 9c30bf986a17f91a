using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Markup;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Base class for composite layers which support child layers
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ContentProperty("ChildLayers")]
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "All props on Layer are DPs, so our State already takes care of serializing everything.")]
    public abstract class GroupLayerBase : Layer, ITimeAwareLayer, IEnumerable<Layer>
    {
        /// <summary>
        /// Identifies <see cref="ChildLayers"/> DependencyProperty
        /// </summary>
        public static readonly System.Windows.DependencyProperty ChildLayersProperty =
            System.Windows.DependencyProperty.Register("ChildLayers", typeof(LayerCollection), typeof(GroupLayerBase), new System.Windows.PropertyMetadata(OnChildLayersPropertyChanged));

        /// <summary>
        /// Last value handed to ITimeAwareLayer.TimeInterval. Every child added later is given this
        /// interval in SetUpChildLayer.
        /// </summary>
        private TimeExtent timeInterval;

        internal GroupLayerBase()
	    {
            // The collection is created here so ChildLayers is never null on a fresh instance. Its
            // property-changed handler then hooks the collection events before any layer is added.
            ChildLayers = new LayerCollection();
	    }

        /// <summary>
        /// Called when the value of the Layer's Map property is changed
        /// </summary>
        /// <param name="oldValue">Value of the Map property before the
        /// call to OnMapPropertyChanged</param>
        /// <param name="newValue">New value of the Map property</param>
        protected override void OnMapChanged(Map oldValue, Map newValue)
        {
            if (ChildLayers != null)
            {
                foreach (Layer layer in ChildLayers)
                {
                    // A child may belong to only one map. If a child already holds a map while a
                    // new map is being set, the call throws before any further children are
                    // changed.
                    Map previousMap = layer.GetValue(Map.MapProperty) as Map;
                    if (previousMap != null && newValue != null)
                    {
                        throw new ArgumentException(Properties.Resources.Map_LayerMapAssociativity);
                    }
                    layer.SetValue(Map.MapProperty, newValue);
                    // Clearing the remembered extent makes the next Draw repaint this child under
                    // the new map.
                    layer.ClearValue(Map.LastLayerExtentProperty);
                    //Clear children canvases but keep the parent canvas
                    if (!(layer is GroupLayerBase))
                        layer.Canvas.Children.Clear();
                }
            }
            base.OnMapChanged(oldValue, newValue);
        }

        /// <summary>
        /// Always true, so a parent group never skips this group during a continuous pan. Each
        /// child decides for itself in GroupLayer.Draw.
        /// </summary>
        internal override bool ContinuousPan
        {
            get { return true; }
        }

        /// <summary>
        /// When overridden in a derived class, gets or sets the full extent in the spatial reference of the layer.
        /// </summary>
        public override Envelope FullExtent
        { 
            // A group has no extent of its own, so the getter returns null and the setter always
            // throws NotSupportedException.
            get { return null; }
            protected set { throw new NotSupportedException(); } 
        }

        /// <summary>
        /// Gets or sets a collection of layers that compose this <see cref="GroupLayerBase"/>. 
        /// </summary>
        /// <returns>
        /// A <see cref="Collection{T}"/> of <see cref="Layer"/> instances.
        /// </returns>
        public LayerCollection ChildLayers
        {
            get { return GetValue(ChildLayersProperty) as LayerCollection; }
            set { SetValue(ChildLayersProperty, value); }
        }

        /// <summary>
        /// Gets all descendent layers including child layers of child layers
        /// </summary>
        internal IEnumerable<Layer> DescendentLayers
        {
            get
            {
                // Direct children come first, then the descendants of each nested group, searched
                // depth first. Nested groups appear once themselves and their children appear
                // after them.
                return ChildLayers.Concat<Layer>(ChildLayers.OfType<GroupLayerBase>().SelectMany<GroupLayerBase, Layer>((glb) => glb.DescendentLayers));
            }
        }

        //Handler for changes to ChildLayers dependency property
        #pragma warning disable 1591
        static void OnChildLayersPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        #pragma warning restore 1591
        {
            GroupLayerBase groupLayer = d as GroupLayerBase;
            // The collection cannot be swapped after initialization, because the Initialize logic
            // counted only the children that existed at that point.
            if (groupLayer.IsInitialized)
            {
                throw new InvalidOperationException("Cannot change ChildLayersCollection after initialization");
            }

            if (e.OldValue != null)
            {
                (e.OldValue as INotifyCollectionChanged).CollectionChanged -= groupLayer.ChildLayers_CollectionChanged;
                (e.OldValue as LayerCollection).CollectionClearing -= groupLayer.ChildLayers_CollectionClearing;
                foreach (Layer layer in (e.OldValue as IEnumerable<Layer>))
                    groupLayer.TearDownChildLayer(layer);
                (e.OldValue as LayerCollection).Progress -= groupLayer.GroupLayerBase_Progress;
                // The old children no longer count toward progress. Reporting 100 closes out any
                // progress that was still pending.
                groupLayer.progressWeight = 0;
                groupLayer.OnProgress(100);
            }
            if (e.NewValue != null)
            {
                (e.NewValue as INotifyCollectionChanged).CollectionChanged += groupLayer.ChildLayers_CollectionChanged;
                (e.NewValue as LayerCollection).CollectionClearing += groupLayer.ChildLayers_CollectionClearing;
                foreach (Layer layer in (e.NewValue as IEnumerable<Layer>))
                    groupLayer.SetUpChildLayer(layer);
                (e.NewValue as LayerCollection).Progress += groupLayer.GroupLayerBase_Progress;
            }
            // Each new layer is set up before OnLayerChanged runs. The subclass hook runs last and
            // so sees a fully wired collection.
            groupLayer.OnLayerChanged();
            groupLayer.OnChildLayersChanged(e);
        }

        void GroupLayerBase_Progress(object sender, ProgressEventArgs e)
        {
            // Group weight is the sum of the child weights. For example, children with weights 2
            // and 3 give the group 5.
            progressWeight = (sender as LayerCollection).Select(l => l.progressWeight).Sum();
            OnProgress(e.Progress);
        }

        void ChildLayers_CollectionClearing(object sender, System.EventArgs e)
        {
            // Children are torn down while they are still in the collection. This handler runs
            // before the clear takes place, since the clear itself reports no old items.
            foreach (Layer layer in ChildLayers)
                TearDownChildLayer(layer);
            OnChildLayersCollectionClearing();
        }

        void ChildLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Move only reorders children that are already set up, so no teardown or setup is
            // done. The subclass hook still runs so it can restack canvases.
            if(e.Action != NotifyCollectionChangedAction.Move)
            {
            if (e.OldItems != null)
                foreach (Layer layer in e.OldItems.OfType<Layer>())
                    TearDownChildLayer(layer);
            if (e.NewItems != null)
                foreach (Layer layer in e.NewItems.OfType<Layer>())
                    SetUpChildLayer(layer);
            OnLayerChanged(); 
            }
            OnChildLayersCollectionChanged(e);
            if(Map != null)
                Map.CheckBingLogoVisibility();
        }

        /// <summary>
        /// When overridden in a derived class, is called by the <see cref="GroupLayerBase" /> whenever a change occurs to the
        /// collection of layers.
        /// </summary>
        protected virtual void OnChildLayersCollectionClearing()
        {
        }

        /// <summary>
        /// When overridden in a derived class, is called by the <see cref="GroupLayerBase"/> whenever a change occurs to the
        /// collection of layers.
        /// </summary>
        /// <param name="e"><see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnChildLayersChanged(System.Windows.DependencyPropertyChangedEventArgs e)
        {        
        }

        /// <summary>
        /// When overridden in a derived class, is called by the <see cref="GroupLayerBase" /> whenever a change occurs to the
        /// collection of layers.
        /// </summary>
        /// <param name="e"><see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnChildLayersCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
        }

        private void layer_LayerChanged(object sender, System.EventArgs args)
        {
            (sender as Layer).ClearValue(Map.LastLayerExtentProperty);
            OnLayerChanged();
        }

        private void SetUpChildLayer(Layer layer)
        {
            Map map = GetValue(Map.MapProperty) as Map;
            Map anotherMap = layer.GetValue(Map.MapProperty) as Map;
            if (map != null && anotherMap != null)
            {
                throw new ArgumentException(Properties.Resources.Map_LayerMapAssociativity);
            }
            // The child receives this group's Map, which may be null when the group is not yet on
            // a map.
            layer.SetValue(Map.MapProperty, Map);

            if (layer is ITimeAwareLayer)
                (layer as ITimeAwareLayer).TimeInterval = timeInterval;

            layer.LayerChanged += new LayerChangedHandler(layer_LayerChanged);

            //Need to wait for child layer to initialize before updatng the extent
            // Since at the time we set the Layer.Map, we dont know sub layer's spatial reference (which is unknown until initialization completes)
            if (this.IsInitialized)
            {
                layer.Initialized += layer_Initialized;
                layer.Initialize();
                return;
            }
        }

        void layer_Initialized(object sender, System.EventArgs e)
        {
            (sender as Layer).Initialized -= layer_Initialized;
            OnLayerChanged();
        }

        private void TearDownChildLayer(Layer layer)
        {
            // Detaching the map here lets the layer join another map or group later without
            // raising the associativity exception.
            layer.ClearValue(Map.MapProperty);
            layer.LayerChanged -= layer_LayerChanged;
            layer.Initialized -= layer_Initialized;

            // A map tip showing content from a removed layer is closed so it does not point at a
            // detached layer.
            if (Map != null && Map.IsMapTipInLayer(layer, Map.GetMapTip()))
                Map.CloseMapTip();
        }

        /// <summary>
        /// Gets or sets the time interval for which the layer is valid.
        /// </summary>
        TimeExtent ITimeAwareLayer.TimeInterval
        {
            get
            {
                return timeInterval;
            }
            set
            {
                timeInterval = value;
                // Setting the interval on the group passes it down to every time-aware child.
                foreach (Layer childLayer in ChildLayers)
                {
                    if (childLayer is ITimeAwareLayer)
                        (childLayer as ITimeAwareLayer).TimeInterval = value;
                }
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Collections.Generic.IEnumerator{T}"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<Layer> GetEnumerator()
        {
            if (ChildLayers != null)
            {
                foreach (Layer layer in ChildLayers)
                {
                    yield return layer;
                }
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            if (ChildLayers != null)
            {
                foreach (Layer layer in ChildLayers)
                {
                    yield return layer;
                }
            }
        }

        /// <summary>
        /// Returns an enumerator that enumerates all instances of
        /// <see cref="Layer"/> recursively from the collection <paramref name="layers"/>.  
        /// For each layer in <paramref name="layers"/>, if the layer
        /// is a <see cref="GroupLayerBase"/>, the return value contains any child layers.
        /// </summary>
        /// <param name="layers">The layer collection</param>
        /// <returns><see cref="IEnumerable{Layer}"/></returns>
        public static IEnumerable<Layer> EnumerateLeaves(IEnumerable<Layer> layers)
        {
            if (layers != null)
            {
                foreach (Layer layer in layers)
                {
                    if (layer is GroupLayerBase)
                    {
                        // Leaves only: groups are flattened recursively and never yielded
                        // themselves, unlike DescendentLayers.
                        foreach (Layer child in EnumerateLeaves((layer as GroupLayerBase).ChildLayers))
                        {
                            yield return child;
                        }
                    }
                    else
                    {
                        yield return layer;
                    }
                }
            }
        }

        /// <summary>
        /// Called to initialize the layer when the <see cref="P:Map"/> property changes
        /// </summary>
        public override void Initialize()
        {
            List<Layer> uninitializedChildLayers = new List<Layer>();
            // Counts children still initializing. Each child's Initialized handler decrements it,
            // and the last one to finish initializes the group.
            int initCount = 0;
            if (ChildLayers != null)
            {
                foreach (Layer layer in ChildLayers)
                {
                    if (!layer.IsInitialized)
                    {
                        initCount++;
                        layer.Initialized +=
                            delegate
                            {
                                initCount--;
                                if (initCount == 0)
                                    base.Initialize();
                            };
                        uninitializedChildLayers.Add(layer);
                    }
                }
            }

            // With no children, or with every child already initialized, the group initializes at
            // once.
            if (initCount == 0)
            {
                base.Initialize();
                return;
            }
            // Every handler is attached before any Initialize call. A child that completes
            // synchronously would otherwise bring the count to zero while other children were
            // still uncounted.
            foreach (Layer layer in uninitializedChildLayers)
            {
                layer.Initialize();
            }
        }

        /// <summary>
        /// Called by CancelLoad method to clean up per-instance state.
        /// </summary>
        /// <remarks>Derived classes should override this method to invoke any cancel routines needed for cleaning up the instance.</remarks>
        protected override void Cancel()
        {
            // Cancels direct children only. Nested groups pass the cancel down through their own
            // Cancel.
            foreach (Layer layer in this)
            {
                layer.CancelLoad();
            }
        }
    }
}
