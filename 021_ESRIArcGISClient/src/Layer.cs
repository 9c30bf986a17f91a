using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using ESRI.ArcGIS.Client.Geometry;
using System.Linq;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Base class for all of the ArcGIS Silverlight map layers.
    /// </summary>
    /// <remarks>
    /// The <see cref="ESRI.ArcGIS.Client.Layer">Layer</see> class is an abstract class that all map layers
    /// derive from.  It implements generic properties like <see cref="Opacity">Opacity</see>
    /// and <see cref="Visible">Visible</see> that are common to all of the Silverlight layer
    /// classes.  The Layer class is responsible for creation of and management of the 
    /// layer for both layer types - <see cref="ESRI.ArcGIS.Client.GraphicsLayer">GraphicsLayer</see> 
    /// and <see cref="ESRI.ArcGIS.Client.TiledLayer">TiledLayer</see>.
    /// Each time the map refreshes and redraws the layers it calls the 
    /// <see cref="ESRI.ArcGIS.Client.Layer.Draw(ESRI.ArcGIS.Client.Geometry.Envelope, ESRI.ArcGIS.Client.Geometry.Envelope, double, ESRI.ArcGIS.Client.Geometry.MapPoint, ESRI.ArcGIS.Client.TimeExtent, bool, double, float, bool, bool)">Draw()</see>
    /// method to drive the drawing and refreshing of the layer.
    /// </remarks>
    /// <seealso cref="ESRI.ArcGIS.Client.Layer">Layer Class</seealso>
    /// <seealso cref="ESRI.ArcGIS.Client.GraphicsLayer">GraphicsLayer Class</seealso>
    /// <seealso cref="ESRI.ArcGIS.Client.TiledLayer">TiledLayer Class</seealso>
    /// <since>2.0</since>
    public abstract class Layer : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Ratio used to compute a scale tolerance to compensate for minor variations in extent values against scale values,
        /// e.g. 3800.0000001 > 3800...
        /// </summary>
        private const double SCALETOLERANCE = 1E-07;
        #region Events
        /// <summary>Occurs when the layer is done initializing.</summary>
        /// <remarks>
        /// <para>
        /// Whenever the layer completes its initialization process it fires
        /// this event.
        /// </para>
        /// <para>
        /// You can use this event to dynamically add layers at run-time or
        /// to access layer properties that rely on the layer being initialized.
        /// For example, the <see cref="ESRI.ArcGIS.Client.ArcGISLocalTiledLayer.UpdateInfo">UpdateInfo</see>
        /// property relies on the local tiled layer being initialized so accessing
        /// it in the Initialized event is useful.
        /// </para>
        /// <para>
        /// Layers are initialized in one of two ways - either implicitly when 
        /// added to the <see cref="ESRI.ArcGIS.Client.Map.Layers">Map.Layers</see> 
        /// collection or when explicitly calling the 
        /// <see cref="ESRI.ArcGIS.Client.Layer.Initialize()">Initialize()</see> method.
        /// </para>
        /// </remarks>
        /// <example>
        /// This example demonstrates a how to dynamically add a layer to the map
        /// when the layer is initialized.  Since this layer is not added to the map immediately,
        /// the <see cref="ESRI.ArcGIS.Client.Layer.Initialize()">Initialize()</see>
        /// method is called to force the layer to initialize.
        /// <code>
        /// var layer = new ArcGISTiledMapServiceLayer()
        /// {
        ///     ID = "World Street Map",
        /// };
        /// 
        /// layer.Initialized += delegate(object sender, EventArgs e)
        /// {
        ///     if (layer.InitializationFailure == null)
        ///     {
        ///         map.Layers.Add(layer);
        ///     }
        /// };
        /// layer.Initialize();
        /// </code>
        /// </example>
        public event System.EventHandler<EventArgs> Initialized;
        /// <summary>Occurs when the layer initialization failed.</summary>
        /// <remarks>
        /// Whenever the layer fails to initialize it fires
        /// this event instead of the 
        /// <see cref="ESRI.ArcGIS.Client.Layer.Initialized">Initialized</see> event.
        /// </remarks>
        /// <seealso cref="ESRI.ArcGIS.Client.Layer.Initialized">Initialized Event</seealso>
        /// <since>2.0</since>
        public event EventHandler<EventArgs> InitializationFailed;

        internal event ProgressHandler Progress;
        internal delegate void ProgressHandler(object sender, ProgressEventArgs args);
        internal event LayerChangedHandler LayerChanged;
        internal delegate void LayerChangedHandler(object sender, EventArgs args);
        #endregion

        #region Properties
        /// <summary>
        /// Returns the full extent for this layer and is overridden by layer implementations.
        /// </summary>
        /// <value>
        /// Gets the full extent of the layer.
        /// </value>
        /// <since>2.0</since>
        public virtual Envelope FullExtent
        {
            get
            {
                return _fullExtent;
            }
            protected set
            {
                // PropertyChanged is raised only when the new extent differs under Envelope's !=
                // operator.
                if (_fullExtent != value)
                {
                    _fullExtent = value;
                    OnPropertyChanged("FullExtent");
                }
            }
        }
        private Envelope _fullExtent = null;

        #region Opacity
        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.Opacity"/> property.
        /// </summary>
        public static readonly DependencyProperty OpacityProperty =
            DependencyProperty.Register("Opacity", typeof(double), typeof(Layer), new PropertyMetadata(1d, OnOpacityPropertyChanged));

        /// <summary>
        /// <see cref="ESRI.ArcGIS.Client.Layer.OpacityProperty"/> property changed handler.
        /// </summary>
        private static void OnOpacityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // propertychanged of opacity
            var layer = d as Layer;
            if (layer == null)
                return;

            if (e.NewValue != e.OldValue)
            {
                layer.OnPropertyChanged("Opacity");
            }
        }
        #endregion Opacity

        #region Visible
        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.Visible"/> property.
        /// </summary>
        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register("Visible", typeof(bool), typeof(Layer), new PropertyMetadata(true, OnVisiblePropertyChanged));

        /// <summary>
        /// <see cref="ESRI.ArcGIS.Client.Layer.VisibleProperty"/> callback.
        /// </summary>
        private static void OnVisiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // the layer has been set (in)visible
            var layer = d as Layer;
            if (layer == null)
                return;

            if (e.NewValue != e.OldValue)
            {
                layer.OnPropertyChanged("Visible");
                // Turning the layer off cancels pending work only once the layer is initialized.
                // Before that, Cancel is never called from here. Turning it on raises
                // LayerChanged; turning it off does not.
                if (!(bool)e.NewValue)
                {
                    // if the layer is initialized and being turned off
                    // we cancel the draw because it's not required
                    if (layer.IsInitialized)
                        layer.Cancel();
                }
                else
                {
                    layer.OnLayerChanged();
                }
            }
        }
        #endregion Visible

        #region MinimumResolution
        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.MinimumResolution"/> property.
        /// </summary>
        public static readonly DependencyProperty MinimumResolutionProperty =
            DependencyProperty.Register("MinimumResolution", typeof(double), typeof(Layer),
            new PropertyMetadata(0.0, OnMinimumResolutionPropertyChanged)
            );

        /// <summary>
        /// <see cref="ESRI.ArcGIS.Client.Layer.MinimumResolutionProperty"/> property changed handler.
        /// </summary>
        private static void OnMinimumResolutionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // minimum resolution property changed, trigger layer recalc to update if the in/out visible scale range condition has changed
            var layer = d as Layer;
            if (layer == null)
                return;

            if (e.NewValue != e.OldValue)
            {
                layer.OnPropertyChanged("MinimumResolution");
                // A changed resolution limit can move the layer in or out of its visible range
                // without a new extent. The canvas visibility is therefore rechecked here, in
                // addition to raising LayerChanged.
                layer.Canvas.VerifyVisibility();
                layer.OnLayerChanged();
            }
        }
        #endregion MinimumResolution

        #region MaximumResolution
        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.MaximumResolution"/> property.
        /// </summary>
        public static readonly DependencyProperty MaximumResolutionProperty =
            DependencyProperty.Register("MaximumResolution", typeof(double), typeof(Layer),
            new PropertyMetadata(double.PositiveInfinity, OnMaximumResolutionPropertyChanged));

        /// <summary>
        /// <see cref="ESRI.ArcGIS.Client.Layer.MaximumResolutionProperty"/> property changed handler.
        /// </summary>
        private static void OnMaximumResolutionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // maximum resolution property changed, trigger layer recalc to update if the in/out visible scale range condition has changed
            var layer = d as Layer;
            if (layer == null)
                return;

            if (e.NewValue != e.OldValue)
            {
                layer.OnPropertyChanged("MaximumResolution");
                // Same recheck as for MinimumResolution, since either bound can change whether the
                // current resolution is in range.
                layer.Canvas.VerifyVisibility();
                layer.OnLayerChanged();
            }
        }
        #endregion MaximumResolution

        #region ID
        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.ID"/> property.
        /// </summary>
        public static readonly DependencyProperty IDProperty =
            DependencyProperty.Register("ID", typeof(string), typeof(Layer), null);
        #endregion ID

        #region DisplayName
        /// <summary>
        /// Gets or sets the display name of the layer.
        /// </summary>
        public string DisplayName
        {
            get { return (string)GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }

        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.DisplayName"/> property.
        /// </summary>
        public static readonly DependencyProperty DisplayNameProperty =
            DependencyProperty.Register("DisplayName", typeof(string), typeof(Layer), new PropertyMetadata(OnDisplayNamePropertyChanged));
        private static void OnDisplayNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The property has changed, the layer name has changed.
            var oLayer = d as Layer;
            if (oLayer == null)
                return;

            oLayer.OnPropertyChanged("DisplayName");
        }
        #endregion DisplayName

        #region ShowLegend
        /// <summary>
        /// Gets or sets a value indicating whether the layer is shown in a legend.
        /// </summary>
        public bool ShowLegend
        {
            get { return (bool)GetValue(ShowLegendProperty); }
            set { SetValue(ShowLegendProperty, value); }
        }

        /// <summary>
        /// Dependency Property for the <see cref="ESRI.ArcGIS.Client.Layer.ShowLegend"/> property.
        /// </summary>
        public static readonly DependencyProperty ShowLegendProperty =
            DependencyProperty.Register("ShowLegend", typeof(bool), typeof(Layer), new PropertyMetadata(true, OnShowLegendPropertyChanged));
        private static void OnShowLegendPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The property has changed, the layer's ShowLegend has changed.
            var oLayer = d as Layer;
            if (oLayer == null)
                return;

            oLayer.OnPropertyChanged("ShowLegend");
        }
        #endregion ShowLegend

        #region VisibleTimeExtent

        /// <summary>
        /// Gets or sets a TimeExtent that can be used to limit when the layer will be visible.
        /// </summary>
        /// <since>3.3</since>
        public TimeExtent VisibleTimeExtent
        {
            get { return (TimeExtent)GetValue(VisibleTimeExtentProperty); }
            set { SetValue(VisibleTimeExtentProperty, value); }
        }

        /// <summary>
        /// Identifies the VisibleTimeExtent dependency property
        /// </summary>
        /// <since>3.3</since>
        public static readonly DependencyProperty VisibleTimeExtentProperty =
            DependencyProperty.Register("VisibleTimeExtent", typeof(TimeExtent), typeof(Layer), new PropertyMetadata(OnVisibleTimeExtentChanged));

        private static void OnVisibleTimeExtentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Layer layer = d as Layer;
            if (layer != null)
                layer.OnVisibleTimeExtentChanged(e.NewValue as TimeExtent);
        }

        private void OnVisibleTimeExtentChanged(TimeExtent newTimeExtent)
        {
            OnPropertyChanged("VisibleTimeExtent");
        }
        #endregion
        #endregion Properties

        #region Constructor
        /// <summary>Creates an instance of a Layer.</summary>
        internal Layer()
        {
            // The canvas is created here, before any property can be set on the layer. The change
            // handlers that use Canvas therefore dereference it without a null check.
            Canvas = new LayerCanvas(this);

            IsLoaded = false;
            // IsLoaded is updated before the override runs, so OnLoaded and OnUnloaded already see
            // the new state.
            Canvas.Loaded += delegate(object sender, RoutedEventArgs e)
            {
                IsLoaded = true;
                OnLoaded();
            };

            Canvas.Unloaded += delegate(object sender, RoutedEventArgs e)
            {
                IsLoaded = false;
                OnUnloaded();
            };
        }
        #endregion Constructor

        internal bool IsLoaded;

        /// <summary>
        /// This is documented on the most derived class, 
        /// ArcGISTiledMapServiceLayer.
        /// </summary>
        /// <param name="extent"></param>
        /// <param name="mapExtent"></param>
        /// <param name="resolution"></param>
        /// <param name="canvasOrigin"></param>
        /// <param name="timeExtent"></param>
        /// <param name="isWrapAround"></param>
        /// <param name="rotation"></param>
        /// <param name="dpi"></param>
        /// <param name="useTransitions"></param>
        /// <param name="isContinuous"></param>
        internal abstract void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous);

        internal double Dateline
        {
            get
            {
                // NaN stands for "no map", so callers see NaN until the layer belongs to a map.
                if (Map != null)
                    return Map.Dateline;
                return double.NaN;
            }
        }

        /// <summary>
        /// 100 is the starting progress until OnProgress reports another value.
        /// </summary>
        internal int progress = 100;
        internal double progressWeight = 1;

        internal virtual bool ContinuousPan
        {
            get
            {
                return false;
            }
        }
        internal virtual bool ContinuousZoom
        {
            get
            {
                return false;
            }
        }

        internal void CancelLoad()
        {
            Cancel();
        }

        /// <summary>
        /// Cancel any active ImageFetch operation related to image task.
        /// </summary>
        protected virtual void Cancel()
        {
        }
        /// <summary>
        /// Measures the opacity of a layer.
        /// </summary>
        /// <value>
        /// Controls the layer.  A value of 0 means the layer is completely transparent.  A value of 1 means the layer is opaque. 
        /// </value>
        public double Opacity
        {
            get { return (double)GetValue(OpacityProperty); }
            set { SetValue(OpacityProperty, value); }
        }

        /// <summary>
        /// Indicates whether or not the layer is visible in the current map extent.
        /// </summary>
        /// <param name="resolution">The current map resolution.</param>
        /// <param name="scale">The current map scale.</param>
        /// <returns>True if the layer is visible in the passed scale and resolution.  False otherwise.</returns>
        internal bool IsLayerVisible(double resolution, double scale)
        {
            // Visible set to false hides the layer whatever the resolution, scale or time.
            if (!Visible)
                return false;

            // A NaN limit turns that bound off. A resolution exactly equal to a limit is still
            // inside the range, so with MinimumResolution 2 a resolution of 2 stays visible.
            if ((resolution < MinimumResolution && !double.IsNaN(MinimumResolution)) ||
                (resolution > MaximumResolution && !double.IsNaN(MaximumResolution)))
                return false;

            if (!double.IsNaN(scale))
            {
                // Here a scale above MinimumScale or below MaximumScale is out of range, and a
                // scale limit of zero means that limit is unset. SCALETOLERANCE is applied as an
                // absolute offset, not a ratio. With MinimumScale 3800 and scale 3800.00000005,
                // 3800.00000005 - 0.0000001 = 3799.99999995, which is not above 3800, so the layer
                // stays visible. The MinimumScale test only counts while MaximumResolution is NaN
                // or infinite. Either scale test only hides the layer when MinimumResolution is
                // NaN or 0, so an explicit resolution limit wins over the scale limits.
                if (((MinimumScale != 0 && scale - SCALETOLERANCE > MinimumScale) && (Double.IsNaN(MaximumResolution) || Double.IsPositiveInfinity(MaximumResolution))) ||
                    (MaximumScale != 0 && scale + SCALETOLERANCE < MaximumScale))
                {
                    // When in use, the MinScale and MaxScale properties override the MinResolution and MaxResolution properties.
                    // This control is only in effect if min/max scale is not at default value.
                    if (Double.IsNaN(MinimumResolution) || MinimumResolution == 0)
                        return false;
                }
            }

            // Time filtering applies only when the layer has a VisibleTimeExtent and the map
            // exists and has a TimeExtent. If any of these is null, time never hides the layer.
            if (VisibleTimeExtent != null &&
                Map != null && Map.TimeExtent != null &&
                !VisibleTimeExtent.Intersects(Map.TimeExtent))
            {
                return false;
            }

            return true;
        }

        internal double MinimumScale;
        internal double MaximumScale;

        /// <summary>
        /// Measures the maximum resolution in which the layer is visible.
        /// </summary>
        /// <value>
        /// Determines the maximum resolution in which the layer is visible.
        /// Must be a number greater than 0.  The default is the highest resolution for which the layer is defined.
        /// </value>
        /// <since>2.0</since>
        public double MinimumResolution
        {
            get { return (double)GetValue(MinimumResolutionProperty); }
            set { SetValue(MinimumResolutionProperty, value); }
        }

        /// <summary>
        /// Measures the minimum resolution in which the layer is visible.
        /// </summary>
        /// <value>
        /// Determines the minimum resolution in which the layer is visible.
        /// Must be a number equal to or greater than 0 and less than the maximum resolution.
        /// The default is the lowest resolution for which the layer is defined.
        /// </value>
        /// <since>2.0</since>
        public double MaximumResolution
        {
            get { return (double)GetValue(MaximumResolutionProperty); }
            set { SetValue(MaximumResolutionProperty, value); }
        }

        /// <summary>
        /// Gets or sets a unique ID to identify a layer within the map.
        /// </summary>
        /// <value>
        /// If no ID is set in XAML, the layer will automatically be given a unique identifier.
        /// Automatic IDs are in the form of ##_ClassName where ## is a unique number for all 
        /// layers added to the map.  For example, if a TiledLayer is added as the first layer 
        /// of the map, and not given an ID, its name will automatically be set to 0_TiledLayer.
        /// </value>
        /// <example>
        /// <code>
        /// <![CDATA[
        /// <esri:ArcGISTiledMapServiceLayer 
        ///     ID="TiledMapServiceLayer1"/>
        ///                                            
        /// <esri:ArcGISDynamicMapServiceLayer ID="DynamicMapServiceLayer1"/>
        ///                                            
        /// <esri:ArcGISTiledMapServiceLayer 
        ///     ID="TiledMapServiceLayer2"/>
        ///                                            
        /// <esri:FeatureLayer 
        ///     ID="FeatureLayer1"/>
        ///                                            
        /// <esri:ArcGISImageServiceLayer 
        ///     ID="ImageServiceLayer1"/>
        /// 
        /// <esri:ArcGISLocalTiledLayer 
        ///     ID="LocalTiledLayer1"/>
        /// ]]>
        /// </code>
        /// </example>
        public string ID
        {
            get { return (string)GetValue(IDProperty); }
            set
            {
                // IDProperty has no change callback, so only this setter raises PropertyChanged
                // for ID. A value set through SetValue or a binding raises nothing. This setter
                // raises it even when the ID is unchanged.
                SetValue(IDProperty, value);
                OnPropertyChanged("ID");
            }
        }

        /// <summary>Gets a value indicating whether this is initialized.</summary>
        /// <value>True if this is initialized, false if not.</value>
        public bool IsInitialized { get; protected set; }

        /// <summary>
        /// The spatial reference of the current layer.
        /// </summary>
        /// <value>
        /// The spatial reference of the layer.
        /// </value>
        /// <since>2.0</since>
        public SpatialReference SpatialReference { get; protected set; }

        /// <summary>
        /// The exception that explains why the layer could not initialize.
        /// </summary>
        /// <value>
        /// The <see cref="System.Exception">Exception</see> thrown when the layer could not initialize. 
        /// </value>
        /// <remarks>
        /// This exception is most likely attributable to either
        /// a problem with the data being requested by the layer 
        /// (for example, a Uri provided is incorrect) or a communications problem with
        /// the REST server providing the layer data.
        /// </remarks>
        public Exception InitializationFailure { get; protected set; }

        /// <summary>
        /// Measures whether or not the layer is visible.
        /// </summary>
        /// <value>
        /// Determines whether or not the layer is visible.
        /// Setting this value to True instructs the layer to make its content visible when it is initialized 
        /// and when the map resolution setting agrees.  When False, the layer does not appear visible in the map,
        /// but does initialize if it is part of the map.
        /// </value>
        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        /// <summary>
        ///  Get the map that this Layer belongs to.
        /// </summary>
        protected internal Map Map
        {
            get { return _map; }
        }

        internal Map _map;

        /// <summary>
        /// Called by Map when Map property is set on layer.
        /// </summary>
        /// <param name="oldValue">Old value of Map property.</param>
        /// <param name="newValue">New value of Map property.</param>
        protected virtual void OnMapChanged(Map oldValue, Map newValue)
        {
        }

        internal void RaiseMapChanged(Map oldMap, Map newMap)
        {
            // The handler is removed from the old map before it is added to the new one. A layer
            // moved between maps then stops reacting to the previous map's TimeExtent. If oldMap
            // and newMap are the same instance, -= then += leaves exactly one subscription.
            if (oldMap != null)
            {
                oldMap.PropertyChanged -= Map_PropertyChanged;
            }
            if (newMap != null)
            {
                newMap.PropertyChanged += Map_PropertyChanged;
            }
            // _map is assigned before OnMapChanged runs, so overrides already see Map returning
            // newMap.
            _map = newMap;
            OnMapChanged(oldMap, newMap);
        }

        void Map_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a layer with its own VisibleTimeExtent can change visibility when the map's
            // time changes. IsLayerVisible skips the time test otherwise, so other map time
            // changes need no recheck.
            if (e.PropertyName == "TimeExtent" && VisibleTimeExtent != null)
                Canvas.VerifyVisibility();
        }

        /// <summary>
        /// This is overridden in tiled layers - Called when the tiled layer is unloaded from the map.
        /// </summary>
        protected virtual void OnUnloaded()
        {
        }

        /// <summary>
        /// Called when the tiled layer is loaded to the map.
        /// </summary>
        protected virtual void OnLoaded()
        {
        }

        internal void OnNativeLayerLoaded()
        {
            // if the tiled layer Load is called from a work thread the 
            // UIElement that is trying to add a child needs to be on the same 
            // thread, this funciton invokes the add child code on the UI thread.
            if (Dispatcher.CheckAccess())
            {
                OnLoaded();
                return;
            }

            // Off the UI thread, OnLoaded is queued and runs after this method has returned.
            // Callers on a worker thread cannot rely on it having run yet.
            Dispatcher.BeginInvoke(new Action(OnLoaded));
        }

        internal void OnNativeLayerUnloaded()
        {
            if (Dispatcher.CheckAccess())
            {
                OnUnloaded();
                return;
            }

            // As with loading, off the UI thread OnUnloaded runs later through the dispatcher, not
            // before this method returns.
            Dispatcher.BeginInvoke(new Action(OnUnloaded));
        }

        #region Common Layer Functions and Events
        internal LayerCanvas Canvas { get; private set; }

        /// <summary>
        /// Forces the layer to initialize.
        /// </summary>
        /// <remarks>
        /// Initialize is a way to force a layer to start 
        /// initializing without it being added immediately to the map.
        /// <para>
        /// By default the <see cref="ESRI.ArcGIS.Client.Map.Layers">Layers</see> collection initializes any
        /// layers that are assigned to it.  For some cases it is desirable to 
        /// initialize the layer without it being added immediately to the map.
        /// </para>
        /// <para>
        /// Layer initialization is an asynchronous process that will immediately
        /// return control to the calling function once initialization has started.
        /// To be notified when the layer is finished initializing hook the 
        /// <see cref="ESRI.ArcGIS.Client.Layer.Initialized">Initialized</see> event.
        /// </para>
        /// <para>
        /// Initialize is good for cases where you are dynamically adding layers
        /// to the map and want to know when certain layers are initialized before adding
        /// them to the map.  For example, some layers will emit events when initialized,
        /// like <see cref="ESRI.ArcGIS.Client.ArcGISLocalTiledLayer.UpdateInfo">UpdateInfo</see>.
        /// </para>
        /// </remarks>
        /// <example>
        /// This example demonstrates a how to dynamically add a layer to the map
        /// when the layer is initialized.  Since this layer is not added to the map immediately,
        /// the <see cref="ESRI.ArcGIS.Client.Layer.Initialize()">Initialize()</see>
        /// method is called to force the layer to start initializing.
        /// <code>
        /// var layer = new ArcGISTiledMapServiceLayer()
        /// {
        ///     ID = "World Street Map",
        /// };
        /// 
        /// layer.Initialized += delegate(object sender, EventArgs e)
        /// {
        ///     if (layer.InitializationFailure == null)
        ///     {
        ///         map.Layers.Add(layer);
        ///     }
        /// };
        /// layer.Initialize();
        /// </code>
        /// </example>
        public virtual void Initialize()
        {
            // IsInitialized is set before any event is raised. A handler that calls Initialize
            // again, or any later call, therefore returns here, and this base method raises its
            // events at most once per layer. Initialized is raised even when InitializationFailure
            // is already set, and InitializationFailed follows it. Initialized handlers must check
            // InitializationFailure themselves, as the example above does.
            if (IsInitialized) return;
            IsInitialized = true;
            OnInitialized(new EventArgs());

            if (InitializationFailure != null)
                OnInitializationFailed(new EventArgs());
        }

        internal void OnInitialized(EventArgs e)
        {
            if (Initialized != null)
                Initialized(this, e);
        }

        internal void OnInitializationFailed(EventArgs e)
        {
            // The failure is always logged first. With no InitializationFailed subscriber and
            // outside design mode, the failure is rethrown, and the InitializationFailure property
            // change is then never raised. Subscribing to InitializationFailed turns the failure
            // into an event instead of an exception.
            EventHandler<EventArgs> handler = InitializationFailed;
            Log.Write(String.Format(ESRI.ArcGIS.Client.Properties.Resources.Layer_IntializeFailed, this.GetType().FullName, ID), InitializationFailure);
            if (handler != null)
                handler(this, e);
            else
                if (!DesignerProperties.GetIsInDesignMode(this))
                    throw InitializationFailure;
            OnPropertyChanged("InitializationFailure");
        }

        internal void OnProgress(int progress)
        {
            // The value is stored even when there are no subscribers, so the field always holds
            // the last reported progress.
            this.progress = progress;
            // if there are no event handlers installed, this is wasted
            // work for the CPU, so lets just return if there are no event
            // handlers installed
            if (Progress != null)
                Progress(this, new ProgressEventArgs(progress));
        }
        #endregion ICommonLayerFunctions

        #region Effects
        /// <summary>
        /// Dependency property for the <see cref="ESRI.ArcGIS.Client.Layer.Effect"/> property.
        /// </summary>
        public static readonly DependencyProperty EffectProperty =
            DependencyProperty.Register("Effect", typeof(Effect), typeof(Layer), new PropertyMetadata(null, OnEffectPropertyChanged));

        /// <summary>
        /// <see cref="ESRI.ArcGIS.Client.Layer.EffectProperty"/> changed event handler.
        /// </summary>
        private static void OnEffectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (Layer)d;
            // The effect is applied to the canvas that holds the layer's content. A null value
            // removes any effect.
            layer.Canvas.Effect = e.NewValue as Effect;
        }
        /// <summary>
        /// Gets or sets a visual effect to be applied to the layer.
        /// </summary>
        /// <since>3.0</since>
        public Effect Effect
        {
            get
            {
                return (Effect)GetValue(EffectProperty);
            }
            set
            {
                SetValue(EffectProperty, value);
            }
        }
        #endregion Effects

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify clients when a property has changed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Emit an event that signals that the layer has changed
        /// </summary>
        protected void OnLayerChanged()
        {
            if (LayerChanged != null)
                LayerChanged(this, new EventArgs());
        }


        #region NativeLayerResource
        /// <summary>
        /// Gets or sets the readonly NativeLayerResource.
        /// </summary>
        /// <value>The resource pointer.</value>
        internal NativeLayer NativeLayer
        {
            get { return (NativeLayer)GetValue(DrawingSurface.NativeLayerProperty); }
            set
            {
                // Null clears the local value instead of storing null. The property then returns
                // the value it would have without a local value.
                if (value == null)
                {
                    ClearValue(DrawingSurface.NativeLayerProperty);
                }
                else
                {
                    SetValue(DrawingSurface.NativeLayerProperty, value);
                }
            }
        }

        /// <summary>
        /// Applies an operation to a shared global resource, such as a NativePointer.
        /// <para>This operation has a lock which will be released as soon as the operation exits.</para>
        /// </summary>
        /// <param name="action">The action.</param>
        internal void WithNativeLayer(Action<IntPtr> action)
        {
            // The property is read once, so the same NativeLayer is both locked and passed to the
            // action. With no native layer set, the action is skipped entirely. The using block
            // disposes the lock object even if the action throws.
            NativeLayer arh = NativeLayer;
            if (arh != null)
            {
                using (arh.Lock)
                {
                    action(arh.NativeLayerPointer);
                }
            }
        }

        internal DrawingSurface GetDrawingSurface()
        {
            // Map must be set before this is called. The map-wide drawing surface takes
            // precedence. Otherwise the surface of the AcceleratedDisplayLayers group holding this
            // layer among its descendants is used. Null is returned when there is neither.
            DrawingSurface ads = Map.DrawSurface;
            if (ads != null)
            {
                return ads;
            }

            AcceleratedDisplayLayers adl = Map.Layers.OfType<AcceleratedDisplayLayers>().FirstOrDefault(l => l.DescendentLayers.Any(cl => cl == this));
            if (adl == null)
                return null;

            return adl.DrawSurface;
        }

        internal bool IsAccelerated()
        {
            // Same rule as GetDrawingSurface. The layer counts as accelerated if the whole map is,
            // or if some AcceleratedDisplayLayers group holds it among its descendants. Map must
            // not be null here.
            if (Map.UseAcceleratedDisplay)
                return true;

            AcceleratedDisplayLayers adl = Map.Layers.OfType<AcceleratedDisplayLayers>().FirstOrDefault(l => l.DescendentLayers.Any(cl => cl == this));
            return (adl != null);
        }
        #endregion
    }
}
