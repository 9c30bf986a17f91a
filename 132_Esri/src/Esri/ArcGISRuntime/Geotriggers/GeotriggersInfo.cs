using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// Information about the Geotriggers tracking.
    /// </summary>
    public class GeotriggersInfo : ILoadable
    {
        #region Internal Members

        private readonly CoreGeotriggersInfo _coreReference;
        private readonly LoadableObjectHandler<CoreGeotriggersInfo> _loadableHandler;

        private GeotriggersInfo(CoreGeotriggersInfo geotriggersInfo, SynchronizationContext context)
        {
            _coreReference = geotriggersInfo;
            // Loading is handed to the handler over the core object, and the members below only
            // forward to it.
            _loadableHandler = new LoadableObjectHandler<CoreGeotriggersInfo>(_coreReference, (this as ILoadable)!);
            // Built once over the core vector; the context is passed in here and to each element
            // wrapper.
            Geotriggers = new GeotriggerObservableCollection(_coreReference.Geotriggers, context);
        }

        /// <summary>
        /// Null in gives null out, so a non-null core object always yields a non-null info.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(geotriggerCollection))]
        internal static GeotriggersInfo? CreateFromCore(CoreGeotriggersInfo? geotriggerCollection, SynchronizationContext context)
        {
            if (geotriggerCollection == null)
            {
                return null;
            }
            else
            {
                return new GeotriggersInfo(geotriggerCollection, context);
            }
        }
        #endregion Internal Members

        /// <summary>
        /// List of Geotriggers.
        /// </summary>
        /// <remarks>
        /// The types of these geotriggers will be <see cref="FenceGeotrigger"/>.
        /// </remarks>
        /// <since>100.8</since>
        public IList<Geotrigger> Geotriggers { get; }

        /// <summary>
        /// Load error.
        /// </summary>
        /// <remarks>
        /// This <see cref="Exception"/> can be used to differentiate between different types of load failures.
        /// It should not be relied on to describe all possible types of failures, and may result in <c>LoadError</c> being null
        /// when <c>LoadStatus.FailedToLoad</c>.
        /// </remarks>
        /// <since>100.8</since>
        public Exception? LoadError
        {
            get
            {
                // These forward to the handler, so values come from its state, not from fields
                // kept here.
                return _loadableHandler.LoadError;
            }
        }

        /// <summary>
        /// Load status.
        /// </summary>
        /// <since>100.8</since>
        public LoadStatus LoadStatus
        {
            get
            {
                return _loadableHandler.LoadStatus;
            }
        }

        /// <summary>
        /// Event raised when the object has been loaded.
        /// </summary>
        /// <remarks>
        /// This event will be raised even if the object was already loaded.
        /// </remarks>
        /// <since>100.8</since>
        public event EventHandler<EventArgs>? Loaded;

        /// <summary>
        /// Event raised when the Load status changes.
        /// </summary>
        /// <since>100.8</since>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Cancels the task loading this object, and returns the object to the NotLoaded state.
        /// </summary>
        /// <remarks>
        /// If the object is not loading when this is called nothing will happen.
        /// </remarks>
        /// <since>100.8</since>
        public void CancelLoad()
        {
            _loadableHandler.CancelLoad();
        }

        /// <summary>
        /// Loads this object and its children.
        /// </summary>
        /// <remarks>
        /// Once this is called <see cref="LoadStatus"/> will change to Loading.
        /// When loading is finished, either successfully or not, the <see cref="LoadStatus"/> will change appropriately to <see cref="Esri.ArcGISRuntime.LoadStatus.Loaded"/> or <see cref="Esri.ArcGISRuntime.LoadStatus.FailedToLoad"/>.
        /// </remarks>
        /// <since>100.8</since>
        public Task LoadAsync()
        {
            return _loadableHandler.LoadAsync();
        }

        /// <summary>
        /// Retries the load operation.
        /// </summary>
        /// <since>100.8</since>
        public Task RetryLoadAsync()
        {
            return _loadableHandler.RetryLoadAsync();
        }

        /// <summary>
        /// Maps between managed Geotrigger wrappers and core vector elements in both directions.
        /// </summary>
        private sealed class GeotriggerObservableCollection : RuntimeObservableCollection<Geotrigger>
        {
            internal GeotriggerObservableCollection(CoreVector vector, SynchronizationContext context) : base(vector, context, false)
            {
            }

            private protected override CoreElement CreateElementFromInstance(Geotrigger element)
            {
                // Adding a trigger stores its existing core object, so the same core object is
                // shared, not copied.
                return CoreElement.FromGeotrigger(element.CoreGeotrigger);
            }

            private protected override Geotrigger CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
            {
                // The null-forgiving operator assumes every element holds a geotrigger; an unknown
                // core type throws in Geotrigger.CreateFromCore.
                return Geotrigger.CreateFromCore(coreElement.GetValueAsGeotrigger())!;
            }
        }
    }
}
