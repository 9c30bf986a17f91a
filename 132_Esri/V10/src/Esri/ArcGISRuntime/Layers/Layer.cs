// Written from its callers: the base of the line's layers (TiledLayer, DynamicLayer, GraphicsLayer, FeatureLayer,
// GroupLayer, KmlLayer, ...), which the map view (ViewBase) initializes and hands its native layers to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// The base of every layer: its identity and display settings, its one-time initialization,
    /// and the native layers the views that show it made for it.
    /// </summary>
    public abstract class Layer : DependencyObject, INotifyPropertyChanged
    {
        private readonly List<KeyValuePair<ViewBase, CoreLayerWrapper>> m_coreLayers = new List<KeyValuePair<ViewBase, CoreLayerWrapper>>();
        private Task m_initializeTask;
        private string m_id;
        private string m_displayName;
        private double m_opacity = 1;
        private bool m_isVisible = true;
        private bool m_showLegend = true;
        private double m_minScale;
        private double m_maxScale;
        private Envelope m_fullExtent;
        private SpatialReference m_spatialReference;
        private LayerStatus m_status = LayerStatus.NotInitialized;

        /// <summary>Occurs when a property value changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Occurs when the layer's initialization finished, successfully or not.</summary>
        public event EventHandler<EventArgs> Initialized;

        /// <summary>Gets or sets the layer's identifier.</summary>
        public string ID
        {
            get { return m_id; }
            set { if (m_id != value) { m_id = value; OnPropertyChanged(); } }
        }

        /// <summary>Gets or sets the name shown for the layer.</summary>
        public string DisplayName
        {
            get { return m_displayName; }
            set { if (m_displayName != value) { m_displayName = value; OnPropertyChanged(); } }
        }

        /// <summary>Gets or sets the opacity, pushed to every native layer.</summary>
        public double Opacity
        {
            get { return m_opacity; }
            set
            {
                if (m_opacity == value) return;
                m_opacity = value;
                foreach (var coreLayer in CoreLayers) coreLayer.Opacity = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Gets or sets whether the layer is drawn, pushed to every native layer.</summary>
        public bool IsVisible
        {
            get { return m_isVisible; }
            set
            {
                if (m_isVisible == value) return;
                m_isVisible = value;
                foreach (var coreLayer in CoreLayers) coreLayer.Visible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Gets or sets whether a legend shows the layer.</summary>
        public bool ShowLegend
        {
            get { return m_showLegend; }
            set { if (m_showLegend != value) { m_showLegend = value; OnPropertyChanged(); } }
        }

        /// <summary>Gets or sets the smallest scale (largest denominator) the layer draws at; 0 for none.</summary>
        public double MinScale
        {
            get { return m_minScale; }
            set
            {
                if (m_minScale == value) return;
                m_minScale = value;
                foreach (var coreLayer in CoreLayers) coreLayer.MinimumScale = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Gets or sets the largest scale (smallest denominator) the layer draws at; 0 for none.</summary>
        public double MaxScale
        {
            get { return m_maxScale; }
            set
            {
                if (m_maxScale == value) return;
                m_maxScale = value;
                foreach (var coreLayer in CoreLayers) coreLayer.MaximumScale = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Gets or sets the extent of the layer's data.</summary>
        public Envelope FullExtent
        {
            get { return m_fullExtent; }
            set { if (!ReferenceEquals(m_fullExtent, value)) { m_fullExtent = value; OnPropertyChanged(); } }
        }

        /// <summary>Gets the spatial reference the layer is in, set during initialization.</summary>
        public SpatialReference SpatialReference
        {
            get { return m_spatialReference; }
            protected internal set { if (!ReferenceEquals(m_spatialReference, value)) { m_spatialReference = value; OnPropertyChanged(); } }
        }

        /// <summary>
        /// Gets the spatial reference a map takes from this layer when it is the first one added:
        /// the layer's own, else the one its initialization prefers.
        /// </summary>
        internal SpatialReference DefaultSpatialReference
        {
            get { return SpatialReference ?? (InitializationInfo != null ? InitializationInfo.PreferredSpatialReference : null); }
        }

        /// <summary>Gets the initialization state.</summary>
        public LayerStatus Status
        {
            get { return m_status; }
            private set { if (m_status != value) { m_status = value; OnPropertyChanged(); } }
        }

        /// <summary>Gets the exception that made initialization fail, or null.</summary>
        public Exception InitializationException { get; private set; }

        /// <summary>Gets what the layer's initialization produced.</summary>
        internal LayerInitializationInfo InitializationInfo { get; private set; }

        /// <summary>Gets whether several views may show the layer at once.</summary>
        internal virtual bool CanBeHostedInMultipleMaps
        {
            get { return true; }
        }

        /// <summary>
        /// Initializes the layer once; later calls return the same task.
        /// </summary>
        public Task InitializeAsync()
        {
            if (m_initializeTask == null)
                m_initializeTask = InitializeInternalAsync();
            return m_initializeTask;
        }

        private async Task InitializeInternalAsync()
        {
            Status = LayerStatus.Initializing;
            try
            {
                InitializationInfo = await OnInitializeAsync();
                Status = LayerStatus.Initialized;
            }
            catch (Exception ex)
            {
                InitializationException = ex;
                Status = LayerStatus.Failed;
            }
            var handler = Initialized;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>Does the layer's own initialization.</summary>
        internal abstract Task<LayerInitializationInfo> OnInitializeAsync();

        /// <summary>Creates the native layer a view draws for this layer.</summary>
        internal abstract Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d);

        /// <summary>
        /// Creates the native layer for a view, after initialization, and gives it the layer's
        /// display settings.
        /// </summary>
        internal async Task<CoreLayerWrapper> CreateCoreLayerInternal(SpatialReference spatialReference, bool is3d)
        {
            await InitializeAsync();
            if (InitializationException != null)
                throw new InvalidOperationException("Layer initialization failed.", InitializationException);
            var wrapper = await CreateCoreLayerAsync(spatialReference, is3d);
            if (wrapper != null && wrapper.Layer != null)
            {
                wrapper.Layer.Opacity = Opacity;
                wrapper.Layer.Visible = IsVisible;
                wrapper.Layer.MinimumScale = MinScale;
                wrapper.Layer.MaximumScale = MaxScale;
                if (DisplayName != null)
                    wrapper.Layer.Name = DisplayName;
            }
            return wrapper;
        }

        /// <summary>Called by a view once it added the native layer.</summary>
        internal void CoreLayerAdded(ViewBase view, CoreLayerWrapper coreLayer)
        {
            if (!CanBeHostedInMultipleMaps && m_coreLayers.Count > 0)
                throw new InvalidOperationException("The layer is already shown in another view.");
            m_coreLayers.Add(new KeyValuePair<ViewBase, CoreLayerWrapper>(view, coreLayer));
            coreLayer.AddedToMap(view);
            OnCoreLayerAdded(coreLayer);
        }

        /// <summary>Called by a view once it removed the native layer.</summary>
        internal void CoreLayerRemoved(CoreLayerWrapper coreLayer)
        {
            m_coreLayers.RemoveAll(p => ReferenceEquals(p.Value, coreLayer));
            OnCoreLayerRemoved(coreLayer);
            coreLayer.RemovedFromMap();
        }

        internal virtual void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
        }

        internal virtual void OnCoreLayerRemoved(CoreLayerWrapper coreLayer)
        {
        }

        /// <summary>Gets the native layers of the views that show the layer.</summary>
        internal IEnumerable<ICoreLayer> CoreLayers
        {
            get { return m_coreLayers.Select(p => p.Value.Layer).ToArray(); }
        }

        /// <summary>Gets the native layer a view made for the layer, or null.</summary>
        internal ICoreLayer GetCoreLayer(ViewBase view)
        {
            var wrapper = GetCoreLayerWrapper(view);
            return wrapper != null ? wrapper.Layer : null;
        }

        /// <summary>Gets whether any view made a native layer for the layer.</summary>
        internal bool HasAnyCoreLayers
        {
            get { return m_coreLayers.Count > 0; }
        }

        /// <summary>Gets the wrappers of the views that show the layer.</summary>
        internal IEnumerable<CoreLayerWrapper> CoreLayerWrappers
        {
            get { return m_coreLayers.Select(p => p.Value).ToArray(); }
        }

        /// <summary>Gets the wrapper a view made for the layer, or null.</summary>
        internal CoreLayerWrapper GetCoreLayerWrapper(ViewBase view)
        {
            return m_coreLayers.Where(p => ReferenceEquals(p.Key, view)).Select(p => p.Value).FirstOrDefault();
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
