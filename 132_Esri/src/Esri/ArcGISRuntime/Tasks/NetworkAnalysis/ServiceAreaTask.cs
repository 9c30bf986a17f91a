/*
 * Wraps a native service-area solver that can be created from a service URI, from a database path
 * and network name, or from a network dataset. Each CreateAsync overload builds the core object,
 * wraps it, awaits LoadAsync and only then returns, so callers never get an unloaded task.
 * Metadata properties are converted from the core object on first read and cached under one shared
 * lock. ApiKey and the two async methods pass straight through to the core object.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    public sealed partial class ServiceAreaTask : IApiKeyResource
    {
        #region Properties

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask _coreReference;
        private LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask> _loadHandler;
        private Uri? _lazyUri;
        private bool _lazyUriInitialized;
        private ServiceAreaTaskInfo? _lazyServiceAreaTaskInfo;
        private bool _lazyServiceAreaTaskInfoInitialized;
        private TransportationNetworkDataset? _transportationNetworkDataset;
        private bool _transportationNetworkDatasetInitialized;
        internal RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask CoreServiceAreaTask => _coreReference;
        private readonly object _thisLock = new object();

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The resource provider is set on the core object before the load handler exists, so it is
        /// already in place when any load starts.
        /// </summary>
        private ServiceAreaTask(RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask coreServiceAreaTask)
        {
            _coreReference = coreServiceAreaTask;

            _coreReference.SetResourceProvider(ResourceProvider.Instance.CoreProvider);

            _loadHandler = new LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask>(coreServiceAreaTask, this);
        }

        /// <summary>
        /// A null core object gives null. Any other gives a fresh wrapper, so two calls with the
        /// same core object produce two wrappers with separate caches.
        /// </summary>
        [return: NotNullIfNotNull("coreServiceAreaTask")]
        internal static ServiceAreaTask? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask? coreServiceAreaTask)
        {
            if (coreServiceAreaTask is null) return null;
            return new ServiceAreaTask(coreServiceAreaTask);
        }

        #endregion Constructors


        #region Serialization, Loading, RuntimeCore{GetItem, DeleteItem}

        private Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// The URI's OriginalString is passed, so a relative URI reaches the core unresolved.
        /// </summary>
        public static async Task<ServiceAreaTask> CreateAsync(Uri uri)
        {
            var t = new ServiceAreaTask(new RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask(uri.OriginalString));
            await t.LoadAsync().ConfigureAwait(false);
            return t;
        }

        public static async Task<ServiceAreaTask> CreateAsync(Uri uri, string apiKey)
        {
            // The object initializer assigns ApiKey before LoadAsync is awaited, so the key is
            // already on the core object when loading begins.
            var t = new ServiceAreaTask(new RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask(uri.OriginalString)) { ApiKey = apiKey };
            await t.LoadAsync().ConfigureAwait(false);
            return t;
        }

        public static async Task<ServiceAreaTask> CreateAsync(string pathToDatabase, string networkName)
        {
            var task = new ServiceAreaTask(new RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask(pathToDatabase, networkName));
            await task.LoadAsync().ConfigureAwait(false);
            return task;
        }

        public static async Task<ServiceAreaTask> CreateAsync(TransportationNetworkDataset transportationNetwork)
        {
            // Null is rejected before any core object or wrapper is built.
            if (transportationNetwork == null)
                throw new ArgumentNullException(nameof(transportationNetwork));
            var task = new ServiceAreaTask(new RuntimeCoreNet.GeneratedWrappers.CoreServiceAreaTask(transportationNetwork.CoreTransportationNetworkDataset));
            await task.LoadAsync().ConfigureAwait(false);
            return task;
        }

        #endregion Serialization, Loading, RuntimeCore{GetItem, DeleteItem}

        #region Public API

        /// <summary>
        /// Converted from the core URL string on the first read, then the same Uri instance is
        /// returned on later reads.
        /// </summary>
        public Uri Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, _coreReference, (c) => c.URL.AsRelativeOrAbsoluteUri());

        public ServiceAreaTaskInfo ServiceAreaTaskInfo => RuntimeLazy.Get(ref _lazyServiceAreaTaskInfo, ref _lazyServiceAreaTaskInfoInitialized, _thisLock, _coreReference, (c) => ServiceAreaTaskInfo.CreateFromCore(c.ServiceAreaTaskInfo));

        /// <summary>
        /// The initialized flag is kept apart from the value, so a null from CreateFromCore can be
        /// cached like any other result.
        /// </summary>
        public TransportationNetworkDataset TransportationNetworkDataset => RuntimeLazy.Get(ref _transportationNetworkDataset, ref _transportationNetworkDatasetInitialized, _thisLock, _coreReference, (c) => TransportationNetworkDataset.CreateFromCore(c.TransportationNetworkDataset));

        /// <summary>
        /// Assigning null stores an empty string in the core object, so the getter returns ""
        /// afterwards, not null.
        /// </summary>
        public string? ApiKey { get => _coreReference.APIKey; set => _coreReference.APIKey = value ?? string.Empty; }

        #endregion Properties

        #region Methods

        public Task<ServiceAreaParameters> CreateDefaultParametersAsync() => _coreReference.CreateDefaultParametersAsync().AsTask<ServiceAreaParameters>();

        /// <summary>
        /// Null parameters throw before the core is called. Otherwise the wrapped core parameters
        /// are solved and the core result is converted into a ServiceAreaResult task.
        /// </summary>
        public Task<ServiceAreaResult> SolveServiceAreaAsync(ServiceAreaParameters serviceAreaParameters)
        {
            if (serviceAreaParameters == null)
                throw new ArgumentNullException(nameof(serviceAreaParameters));
            return _coreReference.SolveServiceAreaAsync(serviceAreaParameters.CoreServiceAreaParameters).AsTask<ServiceAreaResult>();
        }

        #endregion Methods
    }
}
