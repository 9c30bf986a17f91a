using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Represents a sublayer of an <see cref="ArcGISMapImageLayer"/>.
    /// </summary>
    /// <remarks>
    /// <para>Sublayer can be enabled or disabled to turn on/off the visibility of the sublayer on the map.
    /// </para>
    /// <para>You can access the properties of a sublayer, such as display field, temporal properties, applied definition expression and charts.
    /// </para> 
    /// <para>When changes are made to <see cref="ArcGISSublayer" />'s properties that affect the appearance or behavior of the sublayer,
    /// the parent layer will automatically update to reflect these changes. For example, modifying the <see cref="DefinitionExpression" />
    /// or renderer of a sublayer will cause the parent layer to reload and display the updated content based on the new settings. This
    /// ensures that the visualization remains in sync with the configured sublayer properties.
    /// </para>
    /// </remarks>
    public abstract class ArcGISSublayer : INotifyPropertyChanged, ILoadable, ILayerContent, Popups.IPopupSource, ICoreInstanceOwner
    {
        /// <summary>
        /// The wrapped core sublayer; every property reads and writes through it, so this wrapper
        /// keeps no copy of plain values.
        /// </summary>
        internal CoreArcGISSublayer CoreArcGISSublayer => _coreReference;
        private readonly CoreArcGISSublayer _coreReference;

        // Lock for thread-safe access to fields
        private protected readonly object _thisLock = new object();

        // Used to invoke PropertyChanged
        private SynchronizationContext _context;

        /// <summary>
        /// Owns load state for this wrapper; LoadStatus, LoadError and the load methods all
        /// delegate here.
        /// </summary>
        private readonly LoadableObjectHandler<CoreArcGISSublayer> _loadHandler;

        // Lazy initialized properties
        private SublayerCollection _lazySublayers;
        /// <summary>
        /// Each lazy field has a matching Initialized flag so that a null result is cached too and
        /// not fetched again on every read.
        /// </summary>
        private ArcGISMapServiceSublayerInfo _lazyMapServiceSublayerInfo;
        private bool _lazyMapServiceSublayerInfoInitialized;
        private Renderer _lazyRenderer;
        private bool _lazyRendererInitialized;
        private PopupDefinition _lazyPopupDefinition;
        private bool _lazyPopupDefinitionInitialized;
        private SublayerContentCollection _subLayerContents;

        /// <summary>
        /// The context falls back to the current one and then to EventHelper.NoSyncContext, so
        /// _context is never null after construction.
        /// </summary>
        private protected ArcGISSublayer(CoreArcGISSublayer sublayer, SynchronizationContext context = null)
        {
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;
            _coreReference = sublayer;
            // Registers this wrapper as the owner of the core object, which lets
            // CreateInstanceOwner hand back this same instance later instead of a new one.
            _coreReference.SetInstanceOwner(this);           
            _loadHandler = new LoadableObjectHandler<CoreArcGISSublayer>(sublayer, this);

            // Load events are only hooked while loading can still happen; an already loaded
            // sublayer gets no handlers.
            if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
            {
                _loadHandler.LoadEnded += (s, e) =>
                {
                    OnSublayerLoaded();
                };

                _loadHandler.LoadStatusChanged += (s, e) =>
                {
                    RaiseLoadStatusChanged(e);
                };
            }

            // If the sublayer has already loaded or failed to load, call OnSublayerLoaded
            // so that the correct state and error information can be publicly retrieved.
            if (_coreReference.LoadStatus == CoreLoadStatus.Loaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                // Covers a core object that finished loading before this wrapper existed, so
                // MapServiceSublayerInfo is reset and Loaded is raised once here.
                OnSublayerLoaded();
            }
        }

        [return: NotNullIfNotNull(nameof(coreSubLayer))]
        internal static ArcGISSublayer CreateFromCore(CoreArcGISSublayer coreSubLayer, SynchronizationContext context = null)
        {
            if (coreSubLayer == null) { return null; }

            // CreateInstanceOwner runs the factory only when the core object has no owner yet, so
            // repeated calls for one core sublayer yield one wrapper.
            return coreSubLayer.CreateInstanceOwner<ArcGISSublayer>(csl =>
            {
                ArcGISSublayer sublayer;
                
                switch (csl.ObjectType)
                {
                    case CoreArcGISSublayerType.ArcGISMapImageSublayer:
                        sublayer = ArcGISMapImageSublayer.CreateFromCore((CoreArcGISMapImageSublayer)csl, context);
                        break;

                    case CoreArcGISSublayerType.ArcGISTiledSublayer:
                        sublayer = ArcGISTiledSublayer.CreateFromCore((CoreArcGISTiledSublayer)csl, context);
                        break;

                    case CoreArcGISSublayerType.SubtypeSublayer:
                        sublayer = SubtypeSublayer.CreateFromCore((CoreSubtypeSublayer)csl, context);
                        break;

                    // Any core sublayer type not listed here throws, so a new core type needs its
                    // own case.
                    default:
                        throw new NotImplementedException("Unsupported ArcGISSublayer type: " + csl.ObjectType);
                }

                // _context is set in the base constructor, so this branch only matters when that
                // left it null.
                if (sublayer != null && sublayer._context == null && context != null)
                {
                    // Store the context passed in by the caller on the created sublayer.
                    sublayer._context = context;
                }

                return sublayer;
            });
        }

        /// <summary>
        /// Gets the ID of the sublayer.
        /// </summary>
        /// <remarks>
        /// The Id is the same as the sublayer ID in the ArcGIS Map Services.
        /// </remarks>
        public long Id
        {
            get
            {
                return _coreReference.Id;
            }
        }

        /// <summary>
        /// Gets the sublayers of a sublayer.
        /// </summary>
        /// <remarks>
        /// The <see cref="ArcGISSublayer">ArcGISSublayers</see> in the collection will have their
        /// <see cref="ArcGISSublayer.Parent" /> property set to the current layer.
        /// </remarks>
        public IList<ArcGISSublayer> Sublayers
        {
            get
            {
                // Built once under _thisLock and never null; later reads return the same
                // collection.
                return RuntimeLazy.GetNonNull(ref _lazySublayers, _thisLock, _coreReference, c => CreateSublayers());
            }
        }

        /// <summary>
        /// Virtual so subclasses can supply their own sublayer collection.
        /// </summary>
        internal virtual SublayerCollection CreateSublayers()
        {
            return new SublayerCollection(_coreReference.Sublayers, _context, true);
        }

        /// <summary>
        /// Gets the maximum scale at which the sublayer is visible in the view.
        /// </summary>
        /// <remarks>
        /// When this value is set to 0, the minimum scale is unlimited and the layer can be viewed at any scale.
        /// </remarks>
        public double MaxScale
        {
            get
            {
                return _coreReference.MaxScale;
            }
        }

        /// <summary>
        /// Gets the minimum scale at which the sublayer is visible in the view.
        /// </summary>
        /// <remarks>
        /// When this value is set to 0, the minimum scale is unlimited and the sublayer can be viewed at any scale.
        /// </remarks>
        public double MinScale
        {
            get
            {
                return _coreReference.MinScale;
            }
        }

        /// <summary>
        /// Gets the definition expression currently applied to the current sublayer.
        /// </summary>
        /// <remarks>
        /// @since 200.4.0
        /// </remarks>
        public string DefinitionExpression
        {
            get
            {
                return _coreReference.DefinitionExpression;
            }
        }

        /// <summary>
        /// Gets information about the ArcGIS REST sublayer.
        /// This is null if the sublayer was loaded based on a feature collection.
        /// </summary>
        public ArcGISMapServiceSublayerInfo MapServiceSublayerInfo
        {
            get
            {
                // Cached until OnSublayerLoaded clears it, because the info can change once the
                // sublayer loads.
                return RuntimeLazy.Get(ref _lazyMapServiceSublayerInfo, ref _lazyMapServiceSublayerInfoInitialized, _thisLock, _coreReference, c => ArcGISMapServiceSublayerInfo.CreateFromCore(c.MapServiceSublayerInfo));
            }
        }

        /// <summary>
        /// Gets the transparency of the sublayer (0 to 1).
        /// </summary>
        /// <remarks>
        /// Opacity is 1 by default (fully opaque).
        /// </remarks>
        public double Opacity
        {
            get
            {
                return _coreReference.Opacity;
            }
        }

        /// <summary>
        /// Gets or sets the renderer for a sublayer.
        /// </summary>
        /// <remarks>
        /// <para>You can change the renderer of a sublayer to specify how its features are symbolized. The ArcGIS Runtime API supports all ArcGIS renderer types including
        /// <see cref="Esri.ArcGISRuntime.Symbology.SimpleRenderer">simple</see>, <see cref="Esri.ArcGISRuntime.Symbology.UniqueValueRenderer">unique value</see>, <see cref="Symbology.DotDensityRenderer">dot density</see>, and <see cref="Symbology.RuleBasedRenderer">rule-based</see>.
        /// </para>
        /// <para>The renderer defined by this class will complement the renderer defined on the service maintained by the Map Server (<see cref="MapServiceSublayerInfo"/>). 
        /// The renderer defined on this class takes precedence unless it is null, in which case the renderer defined on the Map Server will be used.
        /// </para>
        /// <para>When changes are made to <see cref="Renderer"/>, the parent layer will automatically update to reflect these changes and display the updated content.
        /// </para>
        /// </remarks>
        public Renderer Renderer
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyRenderer, ref _lazyRendererInitialized, _thisLock, _coreReference, c => Renderer.CreateFromCore(c.Renderer));
            }
        }

        /// <summary>
        /// The caller passes the setter that pushes the renderer to the core; the cache is updated
        /// in the same lock so readers never see the core and cache disagree.
        /// </summary>
        internal void SetRenderer(Renderer value, Action<Renderer> rendererSetter)
        {
            lock (_thisLock)
            {
                rendererSetter(value);
                _lazyRenderer = value;
                _lazyRendererInitialized = true;
            }

            // Raised outside the lock so handlers cannot deadlock against _thisLock.
            OnPropertyChanged(nameof(Renderer));
        }

        /// <summary>
        /// Gets a value representing whether or not to scale symbols as the user zooms in/out.
        /// </summary>
        public bool ScaleSymbols
        {
            get
            {
                return _coreReference.ScaleSymbols;
            }
        }

        /// <summary>
        /// Gets whether or not labels are being drawn for the sublayer.
        /// </summary>
        public bool LabelsEnabled
        {
            get
            {
                return _coreReference.LabelsEnabled;
            }
        }

        /// <summary>
        /// Gets or sets value which determines whether or not popups are enabled for the sublayer (default true).
        /// </summary>
        public bool IsPopupEnabled
        {
            get
            {
                return _coreReference.IsPopupEnabled;
            }

            set
            {
                _coreReference.IsPopupEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the popup definition associated with the sublayer.
        /// </summary>
        public PopupDefinition PopupDefinition
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyPopupDefinition, ref _lazyPopupDefinitionInitialized, _thisLock, _coreReference, c => PopupDefinition.CreateFromCore(c.PopupDefinition));
            }
            set
            {
                // Core value and cache change together under the lock; a null value clears both
                // and is cached as null.
                lock (_thisLock)
                {
                    _coreReference.PopupDefinition = value?.CorePopupDefinition;
                    _lazyPopupDefinition = value;
                    _lazyPopupDefinitionInitialized = true;
                }

                // Raised on the calling thread, unlike load notifications which go through the
                // stored context.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets whether the layer supports changes to its
        /// visibility.
        /// </summary>
        /// <remarks>
        /// When this value is <see langword="false"/>, the visibility of the
        /// layer is controlled by internal logic and cannot be modified by the
        /// user. For example, some sublayers might be automatically hidden
        /// once a certain number of features are drawn to improve
        /// performance. Commonly this value will be <see langword="true"/>,
        /// indicating that the layer's visibility can be set via the
        /// <see cref="IsVisible" /> property. If the value is
        /// <see langword="false"/>, the <see cref="IsVisible" /> property
        /// should not be modified.
        /// </remarks>
        public bool CanChangeVisibility
        {
            get
            {
                return _coreReference.CanChangeVisibility;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether this <see cref="ArcGISSublayer"/> is visible. 
        /// </summary>
        /// <remarks>
        /// Returns True if <see cref="ArcGISSublayer"/> is visible; False if it is not visible.
        /// </remarks>
        public bool IsVisible
        {
            get
            {
                return _coreReference.IsVisible;
            }

            set
            {
                _coreReference.IsVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets he sublayer's name.
        /// </summary>
        public string Name
        {
            get
            {
                return _coreReference.Name;
            }
        }

        /// <summary>
        /// Gets a flag that indicates whether the item will be represented in the legend.
        /// </summary>
        public bool ShowInLegend
        {
            get
            {
                return _coreReference.ShowInLegend;
            }

            set
            {
                _coreReference.ShowInLegend = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the sublayer's contents.
        /// </summary>
        /// <remarks>
        /// <para>Gets an enumeration of the sublayer and its contents. The order of
        /// the layer contents is defined by the order of the sublayer. Objects
        /// can be removed from the collection, but new ones cannot be added.
        /// </para>
        /// <para>Note that if the contents include a sublayer, it will appear both on this collection and on ArcGISSublayer.Sublayers.</para>
        /// @since 200.7.0
        /// </remarks>
        /// <seealso cref="ILayerContent">ILayerContent</seealso>
        public IReadOnlyList<ILayerContent> SublayerContents
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _subLayerContents, _thisLock, _coreReference, c => new SublayerContentCollection(c.SubLayerContents));
            }
        }

        /// <summary>
        /// Asynchronously fetches the legend information for the given ArcGIS sublayer.
        /// </summary>
        /// <remarks>If orderBasedOnRenderer is specified as true, all layers including sublayers will be returned. If specified as false, only the toplevel layer's legend info will be returned.</remarks>
        /// <returns>List of <see cref="LegendInfo">LegendInfos</see> representing the layer's legend infos.</returns>
        /// <exception cref="ArcGISWebException">ArcGISWebException is thrown if there are permission issues for the operation.</exception>
        /// <exception cref="ArcGISException">ArcGISException is thrown if there are other non-permission related issues with the request.</exception>
        /// <exception cref="TaskCanceledException">The task was cancelled.</exception>
        public Task<IReadOnlyList<LegendInfo>> GetLegendInfosAsync()
        {
            return _coreReference.FetchLegendInfosAsync().AsTask<IReadOnlyList<LegendInfo>>();
        }

        /// <summary>
        /// Gets whether or not this sublayer is visible at the given scale. 
        /// </summary>
        /// <returns></returns>
        public bool IsVisibleAtScale(double scale)
        {
            return _coreReference.IsVisibleAtScale(scale);
        }

        /// <summary>
        /// Creates a shallow copy of this <see cref="ArcGISSublayer"/>.
        /// </summary>
        /// <remarks>
        /// Copies only the visibility, legend, popup and sublayer reference settings of the given <see cref="ArcGISSublayer" />
        /// to the new sublayer object. All other settings, such as definition expression etc, are not copied.
        /// </remarks>
        /// <returns>New instance of current <see cref="ArcGISSublayer" /> object</returns>
        public ArcGISSublayer Clone()
        {
            // The clone reuses this sublayer's context and gets a new wrapper because the core
            // clone has no owner yet.
            return ArcGISSublayer.CreateFromCore(_coreReference.Clone(), _context);
        }

        /// <summary>
        /// Kept private and exposed only through the explicit INotifyPropertyChanged event.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        internal void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Notifies when a property value has been changed.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }

            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Gets the load status of the layer.
        /// </summary>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary>
        /// Gets the error that is set if and when the Loaded does not complete successfully.
        /// </summary>
        public Exception LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Notifies that loading of the sublayer has completed.
        /// </summary>
        /// <remarks>It is good practice to subscribe to the <see cref="Loaded"/> event before the <see cref="LoadAsync"/>/<see cref="RetryLoadAsync"/> methods are called. This could be
        /// especially relevant if <see cref="LoadAsync"/> is called more than once since it will not necessarily trigger the <see cref="Loaded"/> event.</remarks>
        public event EventHandler<EventArgs> Loaded;

        private void RaiseLoaded()
        {
            this.Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Notifies that <see cref="LoadStatus"/> has changed.
        /// </summary>
        public event EventHandler<LoadStatusEventArgs> LoadStatusChanged;

        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            this.LoadStatusChanged?.Invoke(this, e);
            // Load status changes come from the load handler, so the property notification is
            // posted to the stored context.
            this.OnPropertyChangedSyncContext(nameof(LoadStatus));
        }

        /// <summary>
        /// Called when sublayer has loaded.
        /// </summary>
        protected virtual void OnSublayerLoaded()
        {
            // Drops the cached service info so the next read fetches the loaded value from the
            // core.
            lock (_thisLock)
            {
                _lazyMapServiceSublayerInfo = null;
                _lazyMapServiceSublayerInfoInitialized = false;
            }

            OnPropertyChangedSyncContext(nameof(MapServiceSublayerInfo));

            // Runs after the property notification, so Loaded handlers see the reset info.
            RaiseLoaded();
        }

        private void OnPropertyChangedSyncContext(string propertyName)
        {
            _propertyChanged.InvokeSyncContext(_context, this, propertyName);
        }

        /// <summary>
        /// Cancels an in progress <see cref="LoadAsync"/> operation.
        /// </summary>
        public void CancelLoad()
        {
            _loadHandler.CancelLoad();
        }

        /// <summary>
        /// Loads the layer.
        /// </summary>
        /// <returns>A Task representing the asynchronous operation.</returns>
        public Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Retries the asynchronous load the layer.
        /// </summary>
        /// <returns>A Task representing the asynchronous operation.</returns>
        public Task RetryLoadAsync()
        {
            return _loadHandler.RetryLoadAsync();
        }
    }
}
