/*
 * Wraps a native raster layer and keeps the .NET Raster, Renderer and PopupDefinition wrappers in
 * step with the core object under _thisLock. Every time-related member is delegated to a
 * TimeAwareHandler built over the same core layer. Setters write the core first, then update the
 * stored wrapper, then raise PropertyChanged outside the lock. When the handler reports a change
 * of the full time extent, it surfaces both as a property notification and as the
 * FullTimeExtentChanged event.
 */
using System;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Rasters;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed partial class RasterLayer : ImageAdjustmentLayer, IPopupSource, ITimeAware
    {
        private readonly CoreRasterLayer _coreReference;
        private readonly TimeAwareHandler<CoreRasterLayer> _timeAwareHandler;
        private RasterRenderer _lazyRenderer;
        private bool _lazyRendererInitialized;
        private Raster _raster;
        private PopupDefinition _lazyPopupDefinition;
        private bool _lazyPopupDefinitionInitialized;

        /// <summary>
        /// A null path throws ArgumentNullException before any Raster is created; otherwise
        /// construction chains through the Raster constructor below.
        /// </summary>
        public RasterLayer(string path) : this(new Esri.ArcGISRuntime.Rasters.Raster(path ?? throw new ArgumentNullException(nameof(path)))) { }

        /// <summary>
        /// When no raster is passed, the wrapper is built from the native layer's own raster so the
        /// Raster property is never out of step at construction.
        /// </summary>
        /// <summary>
        /// Creates a layer that shows a raster.
        /// </summary>
        public RasterLayer(Raster raster) : this(new CoreRasterLayer((raster ?? throw new ArgumentNullException(nameof(raster))).CoreRaster), raster)
        {
        }

        /// <summary>
        /// The public constructors pass the caller's Raster, so the Raster getter returns that
        /// exact object; only CreateFromCore omits it.
        /// </summary>
        private RasterLayer(CoreRasterLayer coreLayer, Raster raster = null)
            : base(coreLayer)
        {
            _coreReference = coreLayer;

            _timeAwareHandler = new TimeAwareHandler<CoreRasterLayer>(coreLayer);
            // The handler's change event is relayed so that this layer's own notification and
            // event fire.
            _timeAwareHandler.FullTimeExtentChanged += (o,e) => RaiseFullTimeExtentChanged();
            _raster = raster ?? Esri.ArcGISRuntime.Rasters.Raster.CreateFromCore(coreLayer.Raster);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreLayer")]
        internal static RasterLayer CreateFromCore(CoreRasterLayer coreLayer) => 
            coreLayer?.CreateInstanceOwner<RasterLayer>(c => new RasterLayer((CoreRasterLayer) c));

        internal override void OnLayerLoaded()
        {
            base.OnLayerLoaded();

            // Only a successful load raises a Renderer change; a failed load or any other status
            // raises nothing here.
            if (CoreLayer.LoadStatus == CoreLoadStatus.Loaded)
                OnPropertyChangedSyncContext(nameof(Renderer));
        }

        public RasterRenderer Renderer
        {
            get => RuntimeLazy.Get(ref _lazyRenderer, ref _lazyRendererInitialized, _thisLock, _coreReference, c => RasterRenderer.CreateFromCore(c.Renderer));
            set
            {
                // The core renderer, the stored wrapper and the flag change together under the
                // lock, so a concurrent getter sees a matching pair. A null value clears the core
                // renderer and is itself stored as the initialized result.
                lock(_thisLock)
                {
                    _coreReference.Renderer = value?.CoreRasterRenderer;
                    _lazyRenderer = value;
                    _lazyRendererInitialized = true;
                }
                OnPropertyChanged();
            }
        }
        
        public Raster Raster
        {
            get => _raster;
            [Obsolete("Set the Raster using the constructor")]
            set
            {
                // This obsolete setter swaps the core raster and the stored wrapper together under
                // the lock, and null is passed through to the core.
                lock(_thisLock)
                {
                    _coreReference.Raster = value?.CoreRaster;
                    _raster = value;
                }
                OnPropertyChanged();
            }
        }

        public bool IsPopupEnabled
        {
            get => _coreReference.IsPopupEnabled;
            set
            {
                _coreReference.IsPopupEnabled = value;
                OnPropertyChanged();
            }
        }

        public PopupDefinition PopupDefinition
        {
            get => RuntimeLazy.Get(ref _lazyPopupDefinition, ref _lazyPopupDefinitionInitialized, _thisLock, _coreReference, c => PopupDefinition.CreateFromCore(c.PopupDefinition));
            set
            {
                // Follows the same pattern as Renderer: the core value, the cache and the flag are
                // written together under the lock.
                lock(_thisLock)
                {
                    _coreReference.PopupDefinition = value?.CorePopupDefinition;
                    _lazyPopupDefinition = value;
                    _lazyPopupDefinitionInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        public TimeExtent FullTimeExtent => _timeAwareHandler.FullTimeExtent;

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

        public TimeValue TimeInterval => _timeAwareHandler.TimeInterval;

        public TimeValue TimeOffset
        {
            get => _timeAwareHandler.TimeOffset;
            set
            {
                _timeAwareHandler.TimeOffset = value;
                OnPropertyChanged();
            }
        }

        public event EventHandler FullTimeExtentChanged;

        private void RaiseFullTimeExtentChanged()
        {
            // Raises the FullTimeExtent property notification first, then invokes the public event
            // on the calling thread.
            OnPropertyChangedSyncContext(nameof(FullTimeExtent));

            FullTimeExtentChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
