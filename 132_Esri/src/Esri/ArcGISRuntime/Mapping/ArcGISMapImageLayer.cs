/*
 * Wraps a native map-image layer object and exposes its settings, keeping .NET wrapper objects for
 * the source URI, service info, sublayers and tables in fields that are passed with _thisLock to
 * RuntimeLazy, which builds each one from the native layer. Time filtering is handed to a
 * TimeAwareHandler; when its full time extent changes, this layer raises property notifications
 * for FullTimeExtent and TimeInterval through the synchronization context and then raises its own
 * FullTimeExtentChanged event. When loading finishes, OnLayerLoaded either refreshes the service
 * info and the sublayers' read-only flag or clears the service info flag so it is rebuilt on next
 * access. Instances are made through the constructor or through CreateFromCore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class ArcGISMapImageLayer : ImageAdjustmentLayer, ITimeAware
    {
        /// <summary>
        /// Same object handed to the base constructor, kept with its native type so members can use
        /// it without casting CoreLayer.
        /// </summary>
        private readonly CoreArcGISMapImageLayer _coreReference;
        /// <summary>
        /// Passed on to the sublayer collection and table wrappers so that they can raise their
        /// notifications through it.
        /// </summary>
        private SynchronizationContext _context;
        private Uri? _lazySource;
        /// <summary>
        /// Each _lazy field with an Initialized flag allows a result of null to be kept, so a
        /// missing value is not taken as "not yet built".
        /// </summary>
        private bool _lazySourceInitialized;
        private readonly TimeAwareHandler<CoreArcGISMapImageLayer> _timeAwareHandler;
        private ArcGISMapServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;
        private SublayerCollection? _lazySublayers;
        /// <summary>
        /// Has no flag because it is read through GetNonNull, whose factory always returns a list.
        /// </summary>
        private IReadOnlyList<ServiceFeatureTable>? _lazyTables;

        #region Public API Surface

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Set the URI source using the constructor")]
        public ArcGISMapImageLayer()
            : this(new CoreArcGISMapImageLayer(), null)
        {
        }
        #endregion

        private ArcGISMapImageLayer(CoreArcGISMapImageLayer coreLayer, SynchronizationContext? context = null)
            : base(coreLayer)
        {
            // Fallback order is the explicit context, then the creating thread's current one, then
            // EventHelper.NoSyncContext, so _context is never null.
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;
            _coreReference = coreLayer;

            _timeAwareHandler = new TimeAwareHandler<CoreArcGISMapImageLayer>(_coreReference);
            // Forwards the handler's event into RaiseFullTimeExtentChanged for as long as this
            // layer holds the handler.
            _timeAwareHandler.FullTimeExtentChanged += (o, e) => RaiseFullTimeExtentChanged();
        }

        [return: NotNullIfNotNull("coreLayer")]
        internal static ArcGISMapImageLayer? CreateFromCore(CoreArcGISMapImageLayer? coreLayer, SynchronizationContext? context = null)
        {
            // A null core layer gives null, matching NotNullIfNotNull; otherwise the lambda is
            // given to CreateInstanceOwner as the way to build a wrapper.
            return coreLayer?.CreateInstanceOwner(c => new ArcGISMapImageLayer((CoreArcGISMapImageLayer)c, context));
        }

        #region SDK Patterns

        internal override void OnLayerLoaded()
        {
            // Loads that end in a status other than Loaded skip the refresh and go straight to the
            // base handler.
            if (LoadStatus == LoadStatus.Loaded)
            {
                var propertyList = new List<string> { nameof(ServiceInfo) };

                lock (_thisLock)
                {
                    // Sublayers built before the load computed their read-only flag from
                    // ServiceInfo as it was then, so it is recomputed here: SupportsDynamicLayers
                    // false gives IsReadOnly true, while true or a null service info gives false.
                    if (_lazySublayers != null)
                    {
                        var reference = (CoreArcGISMapImageLayer)CoreLayer;
                        _lazyServiceInfo = ArcGISMapServiceInfo.CreateFromCore(reference.MapServiceInfo);
                        _lazyServiceInfoInitialized = true;

                        _lazySublayers.IsReadOnly = _lazyServiceInfo?.SupportsDynamicLayers == false;
                    }
                    else
                    {
                        // With no sublayers yet, the service info is not rebuilt now; clearing the
                        // flag makes the next ServiceInfo read rebuild it from the native layer.
                        _lazyServiceInfoInitialized = false;
                    }
                }

                // Raised after the lock is released, and ServiceInfo is named whichever branch
                // ran.
                OnPropertyChangedSyncContext(propertyList);
            }

            base.OnLayerLoaded();
        }

        #endregion

        /// <summary>
        /// Both must hold: enabling filtering on a layer that does not support it still reports
        /// false.
        /// </summary>
        public override bool IsTimeFiltered => IsTimeFilteringEnabled && SupportsTimeFiltering;

        public void ResetSublayers()
        {
            _coreReference.ResetSublayers();
        }

        public Task LoadTablesAndLayersAsync()
        {
            return _coreReference.LoadTablesAndLayersAsync().AsTask();
        }

        #region Public API

        #region Properties

        public Uri? Source
        {
            // The factory gives null for a null or empty URI and for one Uri.TryCreate rejects;
            // otherwise a relative or absolute Uri.
            get => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => !string.IsNullOrEmpty(c.URI) && Uri.TryCreate(c.URI, UriKind.RelativeOrAbsolute, out var uri) ? uri : null);
            [Obsolete("Set source up front using the constructor")]
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    // A null value throws before anything changes; the native layer gets
                    // OriginalString, and the same Uri instance is kept as the cached value.
                    _coreReference.URI = value?.OriginalString ?? throw new ArgumentNullException(nameof(value));
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        public ArcGISMapServiceInfo? ServiceInfo => RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, c => ArcGISMapServiceInfo.CreateFromCore(c.MapServiceInfo));

        public string GeodatabaseVersion
        {
            get => _coreReference.GeodatabaseVersion;
            set
            {
                // Null is stored as an empty string, so the getter then returns empty rather than
                // null.
                _coreReference.GeodatabaseVersion = value ?? string.Empty;
                OnPropertyChanged();
            }
        }

        public MapServiceImageFormat ImageFormat
        {
            // The two enums are converted by their numeric value.
            get => (MapServiceImageFormat)_coreReference.ImageFormat;
            set
            {
                _coreReference.ImageFormat = (CoreMapServiceImageFormat)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Built once and then kept; the collection is made read-only only when the service info
        /// exists and says dynamic layers are not supported, and before load it may be writable
        /// until OnLayerLoaded corrects it.
        /// </summary>
        public IList<ArcGISSublayer> Sublayers => RuntimeLazy.GetNonNull(ref _lazySublayers, _thisLock, _coreReference, c => new SublayerCollection(c.MapImageSublayers, _context, readOnly: ServiceInfo?.SupportsDynamicLayers == false));

        public TimeSpan RefreshInterval
        {
            // The native value is in milliseconds: 1500 reads back as 1.5 seconds.
            get => TimeSpan.FromMilliseconds(_coreReference.RefreshInterval);
            set
            {
                // Zero is accepted; only negative spans throw.
                if (value.Ticks < 0)
                    throw new ArgumentOutOfRangeException(nameof(RefreshInterval));
                // The cast drops fractions: 1.9 ms is stored as 1.
                _coreReference.RefreshInterval = (long)value.TotalMilliseconds;
            }
        }

        public TimeExtent? FullTimeExtent => _timeAwareHandler.FullTimeExtent;

        public bool IsTimeFilteringEnabled
        {
            get => _timeAwareHandler.IsTimeFilteringEnabled;
            set
            {
                _timeAwareHandler.IsTimeFilteringEnabled = value;
                OnPropertyChanged();
            }
        }

        public bool SupportsTimeFiltering => _timeAwareHandler.SupportsTimeFiltering;

        public TimeValue? TimeInterval => _timeAwareHandler.TimeInterval;

        public TimeValue? TimeOffset
        {
            get => _timeAwareHandler.TimeOffset;
            set
            {
                _timeAwareHandler.TimeOffset = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Events

        public event EventHandler? FullTimeExtentChanged;

        #endregion

        /// <summary>
        /// Each native table element is wrapped as a ServiceFeatureTable with this layer's context,
        /// and the list is built on first read and then kept.
        /// </summary>
        public IReadOnlyList<ServiceFeatureTable> Tables => RuntimeLazy.GetNonNull(ref _lazyTables, _thisLock, _coreReference, c => c.Tables.AsReadOnlyList(element => (ServiceFeatureTable)FeatureTable.CreateFromCore(element.GetValueAsServiceFeatureTable(), _context)));

        private void RaiseFullTimeExtentChanged()
        {
            // Property notifications go through the synchronization context before the event,
            // which is invoked directly on the thread running this method.
            OnPropertyChangedSyncContext(new[] { nameof(FullTimeExtent), nameof(TimeInterval) });
            FullTimeExtentChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
