using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>Represents a single frame of an animated image.</summary>
    public class ImageFrame : INotifyPropertyChanged, ILoadable
    {
        // Synchronization context.
        private readonly SynchronizationContext _context;

        // Object used to handle load status for ILoadable.
        private readonly LoadableObjectHandler<CoreImageFrame> _loadHandler;

        // Lazy backing variables.
        private Geometry.Envelope? _lazyExtent;
        /// <summary>
        /// Each lazy value has its own flag because null is a valid cached result. The flag marks
        /// that the core was already asked, so a null is not fetched again until OnLoaded clears
        /// the flag.
        /// </summary>
        private bool _lazyExtentInitialized;
        private RuntimeImage? _lazyImage;
        private bool _lazyImageInitialized;
        private Geometry.Polygon? _lazyQuadrilateral;
        private bool _lazyQuadrilateralInitialized;
        private Uri? _lazyUri;
        private bool _lazyUriInitialized;

        // Threading object.
        private readonly object _thisLock = new object();

        /// <summary>
        /// The sync context is fixed here. Property-change notifications for this frame are posted
        /// to the context current at creation, or to EventHelper.NoSyncContext if there was none.
        /// </summary>
        private ImageFrame(CoreImageFrame coreImageFrame, SynchronizationContext? context = null)
        {
            // Set up CoreImageFrame.
            CoreImageFrame = coreImageFrame;

            // Set the sync context.
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            // Create the load handler.
            _loadHandler = new LoadableObjectHandler<CoreImageFrame>(CoreImageFrame, this);
            // Don't wire up events if loaded since they are just side-effects of loading.
            if (CoreImageFrame.LoadStatus != CoreLoadStatus.Loaded)
            {
                // These handlers forward to this wrapper's own events, so subscribers receive the
                // ImageFrame as sender, not the core object.
                _loadHandler.LoadEnded += (s, e) => OnLoaded();
                _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
            }

            // If the frame has already finished loading, raise Loaded.
            if (CoreImageFrame.LoadStatus == CoreLoadStatus.Loaded || CoreImageFrame.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                // No handler can be attached yet inside the constructor, so this call only clears
                // the lazy flags, and its notifications reach no one.
                OnLoaded();
            }
        }

        /// <summary>Creates a new instance of <see cref="ImageFrame"/>.</summary>
        /// <param name="coreImageFrame">Core image frame.</param>
        /// <returns><see cref="ImageFrame"/>.</returns>
        [return: NotNullIfNotNull("coreImageFrame")]
        internal static ImageFrame? CreateFromCore(CoreImageFrame? coreImageFrame)
            => coreImageFrame is null ? null : new ImageFrame(coreImageFrame);

        // Core reference.
        internal CoreImageFrame CoreImageFrame { get; }

        public Geometry.Envelope Extent
            => RuntimeLazy.Get(ref _lazyExtent, ref _lazyExtentInitialized, _thisLock, CoreImageFrame,
                cr => Geometry.Envelope.CreateFromCore(cr.Extent)!);

        public RuntimeImage? Image
            => RuntimeLazy.Get(ref _lazyImage, ref _lazyImageInitialized, _thisLock, CoreImageFrame,
                cr => RuntimeImage.CreateFromCore(cr.Image, 96)!);

        public Polygon? Quadrilateral
            => RuntimeLazy.Get(ref _lazyQuadrilateral, ref _lazyQuadrilateralInitialized, _thisLock, CoreImageFrame,
                cr => Polygon.CreateFromCore(cr.Quadrilateral)!);

        /// <summary>
        /// A null core URI stays null. Any other string becomes a relative or absolute Uri.
        /// </summary>
        public Uri? Uri
            => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreImageFrame,
                cr => cr.URI is string s ? UriExtension.AsRelativeOrAbsoluteUri(s) : null);

        #region INotifyPropertyChanged

        // The event for INotifyPropertyChanged.
        private event PropertyChangedEventHandler? _propertyChanged;

        /// <summary>Occurs when a property value changes.</summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            // This is an explicit implementation, so PropertyChanged is reachable only through
            // INotifyPropertyChanged, which is how data binding subscribes.
            add => _propertyChanged += value;
            remove => _propertyChanged -= value;
        }

        #endregion INotifyPropertyChanged

        #region ILoadable

        /// <summary>Get the load status.</summary>
        public LoadStatus LoadStatus => (LoadStatus)CoreImageFrame.LoadStatus;

        /// <summary>Get the load error.</summary>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>Occurs when an asynchronous loading operation has completed.</summary>
        public event EventHandler<EventArgs>? Loaded;

        private void OnLoaded()
        {
            // Reset lazy properties.
            lock (_thisLock)
            {
                // Only null results are cleared, so values read before loading finished are
                // fetched again. Non-null wrappers stay cached and keep their identity.
                if (_lazyImage is null) _lazyImageInitialized = false;
                if (_lazyExtent is null) _lazyExtentInitialized = false;
                if (_lazyQuadrilateral is null) _lazyQuadrilateralInitialized = false;
                if (_lazyUri is null) _lazyUriInitialized = false;
            }

            // Loaded runs on the thread that calls OnLoaded, whereas the property changes below
            // are posted through the captured context.
            RaiseLoaded();
            // Raise PropertyChanged for Image-derived properties.
            OnPropertyChangedSyncContext(new[] { "Extent", "Image", "Quadrilateral", "Uri" });
        }

        private void RaiseLoaded() => Loaded?.Invoke(this, EventArgs.Empty);

        /// <summary>Occurs when the load status property changes.</summary>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            // LoadStatusChanged is invoked on the calling thread. Only the matching
            // PropertyChanged goes through the captured context.
            LoadStatusChanged?.Invoke(this, e);
            OnPropertyChangedSyncContext("LoadStatus");
        }

        private void OnPropertyChangedSyncContext(string propertyName)
            => EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyName);

        private void OnPropertyChangedSyncContext(IEnumerable<string> propertyNames)
            => EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyNames);

        // These already have member documentation.
#pragma warning disable 1591
        public Task LoadAsync() => _loadHandler.LoadAsync();

        public void CancelLoad() => _loadHandler.CancelLoad();

        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();
#pragma warning restore 1591

        #endregion ILoadable
    }
}
