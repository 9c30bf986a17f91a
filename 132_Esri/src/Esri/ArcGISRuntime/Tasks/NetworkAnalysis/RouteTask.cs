using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using System;
using System.Threading.Tasks;
using RouteTaskCore = RuntimeCoreNet.GeneratedWrappers.CoreRouteTask;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents a service used to find an optimal route.
    /// </summary>
    /// <remarks>
    /// <para>A route task provides access to the capabilities offered by a route service. The available capabilities are
    /// retrieved <see cref="RouteTaskInfo"/>. </para>
    /// 
    /// <para>An <see cref="RouteParameters"/> object is required to solve for a route. The parameters can be generated
    /// using <see cref="CreateDefaultParametersAsync"/>.</para>
    /// 
    /// <para>Alternatively, <see cref="RouteResult"/>'s included in portal items and <see cref="FeatureCollection"/>'s
    /// can be re-solved using <see cref="CreateRouteResultAsync(FeatureCollection)"/> and
    /// <see cref="CreateRouteResultAsync(PortalItem)"/>.</para> 
    /// 
    /// <para>The solved results are held within a <see cref="RouteResult"/> object.</para>
    /// </remarks>
    /// <illustration>
    /// <image href="NetworkAnalysis.jpg" target="_top"/>
    /// </illustration>
    /// <example >
    /// <para>
    /// This is an example of generating the route result using an online locator (geocoder).
    /// See the individual methods for doumentation on how to do it using stops, barriers, or parameters.
    /// The route info supports other features (directions, impedance, travel time, time at locations, etc.)
    /// For more information please see <see cref="RouteParameters"/>, <see cref="RouteResult"/>, and <see cref="RouteResult"/>
    /// </para>
    /// <code>
    ///
    /// // Instantiate route task using a route service URL
    /// var routeTask = await RouteTask.CreateAsync(routeServiceUri);
    ///
    /// // Set API key for directions to have language
    /// routeTask.ApiKey = "YOUR API KEY"
    ///
    /// // Create default route parameters from RouteTask
    /// RouteParameters routeParams = await routeTask.CreateDefaultParametersAsync();
    ///
    /// // Enable returning stops and route geometries
    /// routeParams.ReturnStops = returnStops;
    /// routeParams.ReturnRoutes = returnRoutes;
    ///
    /// // Enable returning directions and ensure they are specified in English
    /// routeParams.ReturnDirections = true;
    /// routeParams.OutputLanguageCode = "en";
    ///
    /// // Enable returning barriers and set a custom polyline barrier
    /// routeParams.ReturnBarriers = true;
    /// routeParams.PolylineBarriers.Add(new PolylineBarrier(new MapPoint(-13052260.1, 3991307.3, SpatialReferences.WebMercator) ));
    ///
    /// // Create stops using an online geocode service
    /// var locatorTask = new OnlineLocatorTask();
    /// Stop stop1 = locatorTask.GeocodeAsync(singleLineAddress1).AsResult().ToList().FirstOrDefault()));
    /// Stop stop2 = locatorTask.GeocodeAsync(singleLineAddress2).AsResult().ToList().FirstOrDefault()));
    /// routeParams.SetStops(new List<Stop> { stop1, stop2 } );
    ///
    /// // Solve route
    /// var result = await routeTask.SolveRouteAsync(routeParams);
    /// 
    /// // Get the first route
    /// Route firstRoute = result.Routes.FirstOrDefault();
    /// </code>
    /// </example>
    public sealed partial class RouteTask : IApiKeyResource
    {
        // This lock is used as a very small helper for synchronization of sub-object creation.
        // See lazy creation of properties of this and sub-objects.
        private readonly object _thisLock = new object();

        // Cached objects
        private Internal.LoadableObjectHandler<RouteTaskCore> _loadHandler;
        /// <summary>
        /// Each lazily read value that may legitimately be null keeps a separate "initialized"
        /// flag, so a null result is cached instead of being fetched from the core again on every
        /// read.
        /// </summary>
        private Uri _uri;
        private bool _uriInitialized;
        private TransportationNetworkDataset _dataset;
        private bool _datasetInitialized;
        /// <summary>
        /// Route task info is never null once read, so the null reference alone marks whether it
        /// has been fetched.
        /// </summary>
        private RouteTaskInfo _routeTaskInfo;

        /// <summary>
        /// Gets the core route task object
        /// </summary>
        internal RouteTaskCore CoreRouteTask { get; }

        // IApiKeyResource.ApiKey
        /// <summary>
        /// Gets or sets the API key.
        /// </summary>
        /// <value>The API key.</value>
        /// <remarks>
        /// The API key is required for access to ArcGIS Online services such as basemaps, and other 
        /// location based services.
        /// </remarks>
        public string ApiKey
        {
            // The key is read straight from the core object each time rather than cached here, so
            // it always reflects the current core value.
            get
            {
                return CoreRouteTask.APIKey;
            }

            set
            {
                // A null key is stored as an empty string, so the core object never receives null;
                // reading back after setting null returns the empty string, not null.
                CoreRouteTask.APIKey = value ?? string.Empty;
            }
        }
        #region Constructors

        /// <summary>
        /// Constructor for <see cref="RouteTask"/> objects
        /// </summary>
        /// <param name="coreTask">core route task</param>
        private RouteTask(RouteTaskCore coreTask)
        {
            // The core object is assigned before anything else because both the resource provider
            // call and the load handler below use it.
            CoreRouteTask = coreTask;
            // The resource provider is attached before the load handler exists, so it is in place
            // before any load can start.
            CoreRouteTask.SetResourceProvider(ResourceProvider.Instance.CoreProvider);
            // The load handler wraps the same core object and this wrapper; every CreateAsync
            // overload awaits it before returning the task.
            _loadHandler = new LoadableObjectHandler<RouteTaskCore>(coreTask, this);
        }

        /// <summary>
        /// Create a delegate or wrapper object from the Core Object
        /// </summary>
        /// <param name="coreTask">core task to be used/wrapped</param>
        /// <returns>delegate or wrapper object from the core</returns>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreTask")]
        internal static RouteTask? CreateFromCore(RouteTaskCore? coreTask)
        {
            // A null core yields null rather than a wrapper around nothing, which matches the
            // NotNullIfNotNull contract on the return value.
            return coreTask == null ? null : new RouteTask(coreTask);
        }

        /// <summary>
        /// This constructor only builds the core object for a local network; it does not load it.
        /// The public factory awaits the load.
        /// </summary>
        internal RouteTask(string pathToDatabase, string networkName) : this(new RouteTaskCore(pathToDatabase, networkName))
        { }

        internal RouteTask(Uri serviceUri) : this(new RouteTaskCore(serviceUri.OriginalString))
        { }

        internal RouteTask(TransportationNetworkDataset transportationNetwork) : this(new RouteTaskCore(transportationNetwork.CoreTransportationNetworkDataset))
        { }

        /// <summary>
        /// Asynchronously creates a <see cref="RouteTask"/>.
        /// </summary>
        /// <param name="serviceUri">The URI to the ArcGIS Route service.</param>
        /// <returns>The route task</returns>
        /// <exception cref="ArgumentNullException">Thrown if serviceUri is null; see remarks.</exception>
        /// <exception cref="Exception">Occurs when any errors are encountered; see remarks.</exception>
        /// <remarks>
        /// <exception cref="ArgumentNullException">
        /// Represents an error when <paramref name="serviceUri"/> is null.
        /// </exception>
        /// <exception cref="ArcGISWebException">
        /// Represents the error that occurs when the service does not
        /// exist or is invalid.
        /// </exception>
        /// </remarks>
        public static async Task<RouteTask> CreateAsync(Uri serviceUri)
        {
            // Check parameter.
            if (serviceUri == null)
                throw new ArgumentNullException(nameof(serviceUri));

            // Create the instance.
            var task = new RouteTask(serviceUri);

            // Call LoadAsync and don't sync context (need to be careful with locking if this is allowed
            // since it can result in interleaving
            await task.LoadAsync().ConfigureAwait(false);

            // Return the route task.
            return task;
        }
        #endregion

        /// <summary>
        /// Asynchronously creates a <see cref="RouteTask"/>.
        /// </summary>
        /// <param name="serviceUri">The URI to the ArcGIS Route service.</param>
        /// <param name="apiKey">The API key to use with the service.</param>
        /// <returns>The route task</returns>
        public static async Task<RouteTask> CreateAsync(Uri serviceUri, string apiKey)
        {
            // The null check runs before construction, so a null URI throws ArgumentNullException
            // and no core object is created.
            if (serviceUri == null)
                throw new ArgumentNullException(nameof(serviceUri));
            // The API key is set in the object initializer, before LoadAsync, so it is already on
            // the core object for the first service request; a null key becomes an empty string
            // through the setter.
            var task = new RouteTask(serviceUri)
            {
                ApiKey = apiKey
            };
            // ConfigureAwait(false) lets the caller resume on any thread; the returned task is
            // fully loaded either way.
            await task.LoadAsync().ConfigureAwait(false);
            return task;
        }

        /// <summary>
        /// Creates a task to create route task from a database
        /// </summary>
        /// <param name="pathToDatabase">The geodatabase path</param>
        /// <param name="networkName">The name of the network</param>
        /// <returns>The route task</returns>
        public static async Task<RouteTask> CreateAsync(string pathToDatabase, string networkName)
        {
            // Neither path nor network name is checked here, so null or invalid values fail inside
            // the core constructor or during load.
            var task = new RouteTask(pathToDatabase, networkName);
            await task.LoadAsync().ConfigureAwait(false);
            return task;
        }

        /// <summary>
        /// Creates a task to create route task from a table
        /// </summary>
        /// <param name="transportationNetwork">The layer from which this network has been opend</param>
        /// <returns>The route task</returns>
        public static async Task<RouteTask> CreateAsync(TransportationNetworkDataset transportationNetwork)
        {
            // The null check runs before construction so the core wrapper is never built around a
            // missing dataset.
            if (transportationNetwork == null)
                throw new ArgumentNullException(nameof(transportationNetwork));

            // create the instance
            var task = new RouteTask(transportationNetwork);

            // Call LoadAsync and don't sync context (need to be careful with locking if this is allowed
            // since it can result in interleaving
            await task.LoadAsync().ConfigureAwait(false);

            // The task is returned only after loading finishes, so RouteTaskInfo and the other
            // core reads work on it straight away.
            return task;
        }

        /// <summary>
        /// Loading goes through the shared handler, so it is started once and every later call
        /// awaits that same load.
        /// </summary>
        internal Task LoadAsync()
        {
            // All factories await this call; if the load fails, the exception reaches the caller
            // of CreateAsync and no task is returned.
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Gets the service URI of the route task
        /// </summary>
        /// <remarks>
        /// This will be null if the <see cref="RouteTask"/>
        /// was created from a local network dataset.
        /// </remarks>
        public Uri? Uri
        {
            get
            {
                // The URI is computed once and cached under the instance lock; a null result is
                // also cached through the initialized flag.
                return RuntimeLazy.Get(ref _uri, ref _uriInitialized, _thisLock, CoreRouteTask, (c) =>
                {
                    // The core URL may be relative or absolute; for a task built on a local
                    // network dataset the public property is documented as null.
                    return c.URL.AsRelativeOrAbsoluteUri();
                });
            }
        }

        /// <summary>
        /// Gets the network dataset of the route task
        /// </summary>
        public TransportationNetworkDataset? TransportationNetworkDataset
        {
            get
            {
                // The dataset wrapper is created once and then reused, so repeated reads return
                // the same instance; it stays null for service-based tasks.
                return RuntimeLazy.Get(ref _dataset, ref _datasetInitialized, _thisLock, CoreRouteTask, (c) =>
                {
                    // CreateFromCore passes a null core dataset through as null instead of
                    // wrapping it.
                    return Tasks.NetworkAnalysis.TransportationNetworkDataset.CreateFromCore(c.TransportationNetworkDataset);
                });
            }
        }

        /// <summary>
        /// Gets information about the route task obtained from the server resource.
        /// </summary>
        public RouteTaskInfo RouteTaskInfo
        {
            get
            {
                // GetNonNull caches only a non-null value; the info is fetched from the core the
                // first time the property is read.
                return RuntimeLazy.GetNonNull(ref _routeTaskInfo, _thisLock, CoreRouteTask, (c) =>
                {
                    // The info comes from the loaded core task, so reading it before loading
                    // finishes may not return the service values.
                    return RouteTaskInfo.CreateFromCore(c.GetRouteTaskInfo());
                });
            }
        }

        #region Tasks

        /// <summary>
        /// Creates a task to create default route parameters.
        /// </summary>
        /// <returns>Default route parameters</returns>
        /// <exception cref="Exception">Occurs when any errors are encountered; see remarks.</exception>
        /// <remarks>
        /// <exception cref="ArcGISWebException">
        /// Represents the error that occurs when the service URL is invalid.
        /// </exception>
        /// </remarks>
        public Task<RouteParameters> CreateDefaultParametersAsync()
        {
            // The defaults come from the service or network capabilities, so each call returns a
            // new parameters object the caller can change freely.
            return CoreRouteTask.CreateDefaultParametersAsync().AsTask<RouteParameters>();
        }

        /// <summary>
        /// Creates a task to create route parameters from a feature collection table.
        /// </summary>
        /// <param name="collection">Collection to use for parameters.</param>
        /// <returns>Route parameters</returns>
        /// <exception cref="Exception">Occurs when any errors are encountered; see remarks.</exception>
        /// <remarks>
        /// <exception cref="ArgumentNullException">
        /// Represents an error when <paramref name="collection"/> is null.
        /// </exception>
        /// <exception cref="ArcGISWebException">
        /// Represents the error that occurs when the service URL is invalid.
        /// </exception>
        /// </remarks>
        public Task<RouteParameters> CreateParametersAsync(FeatureCollection collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            // Only the core feature collection is passed on; the null check above stops a
            // NullReferenceException at that member access.
            return CoreRouteTask.CreateParametersAsync(collection.CoreFeatureCollection).AsTask<RouteParameters>();
        }

        /// <summary>
        /// Creates a task to create route parameters from a portal item.
        /// </summary>
        /// <param name="portalItem">Portal item containing the route result service.</param>
        /// <returns>Route parameters</returns>
        /// <exception cref="Exception">Occurs when any errors are encountered; see remarks.</exception>
        /// <remarks>
        /// <exception cref="ArgumentNullException">
        /// Represents an error when <paramref name="portalItem"/> is null.
        /// </exception>
        /// <exception cref="ArcGISWebException">
        /// Represents the error that occurs when the service URL is invalid.
        /// </exception>
        /// </remarks>
        public Task<RouteParameters> CreateParametersAsync(PortalItem portalItem)
        {
            if (portalItem == null)
                throw new ArgumentNullException(nameof(portalItem));

            // The portal item is checked for null before its core object is read.
            return CoreRouteTask.CreateParametersAsync(portalItem.CorePortalItem).AsTask<RouteParameters>();
        }

        /// <summary>
        /// Creates a task to create a route result from a portal item
        /// </summary>
        /// <param name="portalItem">Portal item containing route results</param>
        /// <returns>A route result</returns>
        public static Task<RouteResult> CreateRouteResultAsync(PortalItem portalItem)
        {
            // This method is static because rebuilding a stored result needs no loaded route task,
            // only the portal item.
            if (portalItem == null)
                throw new ArgumentNullException(nameof(portalItem));

            // The result is rebuilt from the item's content by the static core method; failures
            // surface through the returned task.
            return RouteTaskCore.CreateRouteResultAsync(portalItem.CorePortalItem).AsTask<RouteResult>();
        }

        /// <summary>
        /// Creates a task to create route result from a feature collection table
        /// </summary>
        /// <param name="collection">Feature collection that possibly includes reulst information</param>
        /// <returns>A route result</returns>
        public static Task<RouteResult> CreateRouteResultAsync(FeatureCollection collection)
        {
            // A null collection is rejected here so the static core call never receives a null
            // core collection.
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            // Like the portal item overload, this needs no route task instance.
            return RouteTaskCore.CreateRouteResultAsync(collection.CoreFeatureCollection).AsTask<RouteResult>();
        }

        /// <summary>
        /// Creates a task to solve a routing problem for given input parameters.
        /// </summary>
        /// <param name="routeParameters">The parameters specifying the stops, barriers, time of travel, output schema, etc.</param>
        /// <returns>The set of found routes</returns>
        /// <exception cref="Exception">Occurs when any errors are encountered; see remarks.</exception>
        /// <remarks>
        /// <exception cref="ArgumentNullException">
        /// Represents an error when <paramref name="routeParameters"/> is null.
        /// </exception>
        /// <exception cref="ArcGISWebException">
        /// Represents the error that occurs; see WebException.Status for details. Possible web errors include 400 (missing parameters),
        /// 403 (forbidden), 498 or 499 (token invalid), and other errors from the server's geoprocessing task.
        /// </exception>
        /// </remarks>
        public Task<RouteResult> SolveRouteAsync(RouteParameters routeParameters)
        {
            // The check throws synchronously, before any Task is created, so callers see
            // ArgumentNullException even if they never await.
            if (routeParameters == null)
                throw new ArgumentNullException(nameof(routeParameters));

            // The core parameters object is passed on as is; changes made to routeParameters after
            // this call are not part of this solve.
            return CoreRouteTask.SolveRouteAsync(routeParameters.CoreRouteParameters).AsTask<RouteResult>();
        }
        #endregion // Tasks
    }
}
