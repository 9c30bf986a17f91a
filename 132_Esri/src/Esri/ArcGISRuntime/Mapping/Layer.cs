using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A layer of a map or scene: loadable content drawn in a view.
    /// </summary>
    /// <remarks>
    /// Written from its callers and subclasses (FeatureLayer, LayerCollection): it wraps its CoreLayer
    /// (one managed instance per native layer, kept as its instance owner), loads through the shared
    /// loadable handler and raises property changes on its synchronization context, as GeoModel does.
    /// </remarks>
    public abstract class Layer : INotifyPropertyChanged, ICoreInstanceOwner, ILoadable, ILayerContent
    {
        private protected readonly object _thisLock = new object();
        private readonly CoreLayer _coreReference;
        private readonly LoadableObjectHandler<CoreLayer> _loadHandler;

        private protected Layer(CoreLayer coreLayer)
        {
            _coreReference = coreLayer;
            _coreReference.SetInstanceOwner(this);

            // Use the current synchronization context if possible, to allow use from non-UI threads.
            SynchronizationContext = System.Threading.SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            _loadHandler = new LoadableObjectHandler<CoreLayer>(_coreReference, this);
            if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
            {
                _loadHandler.LoadEnded += (s, e) => OnLayerLoaded();
                _loadHandler.LoadStatusChanged += (s, e) => OnLoadStatusChanged(e);
            }
        }

        internal CoreLayer CoreLayer => _coreReference;

        /// <summary>
        /// The context property changes are raised on.
        /// </summary>
        private protected SynchronizationContext SynchronizationContext { get; }

        /// <summary>
        /// Gets whether the layer shows only the data within the time extent; a layer that is not time-aware is
        /// never time filtered, and time-aware layers override this.
        /// </summary>
        public virtual bool IsTimeFiltered => false;

        /// <summary>
        /// Called when the layer has finished loading; subclasses refresh their state from the core layer.
        /// </summary>
        internal virtual void OnLayerLoaded()
        {
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        private void OnLoadStatusChanged(LoadStatusEventArgs args)
        {
            LoadStatusChanged?.Invoke(this, args);
            OnPropertyChangedSyncContext(nameof(LoadStatus));
            if (args.OldStatus == LoadStatus.FailedToLoad || args.Status == LoadStatus.FailedToLoad)
            {
                OnPropertyChangedSyncContext(nameof(LoadError));
            }
        }

        /// <inheritdoc />
        public event EventHandler<EventArgs>? Loaded;

        /// <inheritdoc />
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <inheritdoc />
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <inheritdoc />
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

        /// <inheritdoc />
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <inheritdoc />
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <inheritdoc />
        public Exception? LoadError => _loadHandler.LoadError;

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Raise property changed events on the synchronization context.</summary>
        private protected void OnPropertyChangedSyncContext(params IEnumerable<string> propertyNames)
        {
            EventHelper.InvokeSyncContext(PropertyChanged, SynchronizationContext, this, propertyNames);
        }

        /// <summary>Raise a property changed event.</summary>
        private protected void OnPropertyChanged([CallerMemberName] string propertyName = null!)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets the full extent of the layer, read from the core layer.
        /// </summary>
        public Geometry.Envelope? FullExtent => Geometry.Envelope.CreateFromCore(_coreReference.FullExtent, false, null);

        /// <summary>
        /// Sets the full extent through the subclass's core setter and raises the change.
        /// </summary>
        private protected void SetFullExtent(Geometry.Envelope value, Action<Geometry.Envelope> setter)
        {
            setter(value);
            OnPropertyChangedSyncContext(nameof(FullExtent));
        }

        [return: NotNullIfNotNull(nameof(coreLayer))]
        internal static Layer? CreateFromCore(CoreLayer? coreLayer, SynchronizationContext? context = null) => coreLayer switch
        {
            null => null,
            CoreFeatureLayer f => FeatureLayer.CreateFromCore(f, context),
            CoreFeatureCollectionLayer fc => FeatureCollectionLayer.CreateFromCore(fc),
            CoreGroupLayer g => GroupLayer.CreateFromCore(g),
            CoreArcGISMapImageLayer mi => ArcGISMapImageLayer.CreateFromCore(mi, context),
            CoreArcGISTiledLayer t => ArcGISTiledLayer.CreateFromCore(t),
            CoreArcGISVectorTiledLayer vt => ArcGISVectorTiledLayer.CreateFromCore(vt, context),
            CoreArcGISSceneLayer sl => ArcGISSceneLayer.CreateFromCore(sl),
            CoreRasterLayer r => RasterLayer.CreateFromCore(r),
            _ => null
        };
    }
}
