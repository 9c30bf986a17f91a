using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;
using static Esri.ArcGISRuntime.Internal.UriExtension;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// The closest facility task supports analyzing a transportation network to find the closest facilities from an incident or find
/// the closest incidents from a facility. Travel cost can also be provided in order to set a travel-time-based or
/// travel-distance-based travel limit from the facilities to the incidents. In this overall manner, the closest facility
/// task addresses the questions of, "what is the closest hospital from my house" or "where is the closest gas station if I
/// only have a quarter tank of gas left?"
/// </summary>
/// <remarks>
/// <para>It is sometimes helpful to identify a fixed specific number of closest facilities around an incident. For example,
/// you may want to provide the user with a list of the three closest hospitals rather than a catchment area. You can use
/// the <see cref="ClosestFacilityParameters"/> to specify the number of facilities that you require in the solution.
/// Note though that the result returned will include less than the requested number of facilities if there are insufficient
/// facilities available within sensible proximity of the incident.</para>
/// <para>The closest facility task can generate routes for the closest facility to each incident, showing a best route
/// between the corresponding pairs of facilities and incidents.</para>
/// <para>If you are interested in driving time, how long a walk may take to reach a bus stop, or any other costed
/// network analysis, you will need to use a Network Dataset configured for Service Areas analysis.</para>
/// <para>To learn more about closest facility analysis, see the ArcGIS Network Analyst help documentation.</para>
/// <para>
/// A closest facility task works with local data by checking on desktop if a network analysis can be solved or with a GeoPackage containing a network topology.
/// Look at <see cref="GeoPackage.HasLocalNetwork"/> for more information.
/// </para>
/// </remarks>
/// <seealso cref="ClosestFacilityParameters"/>
/// <seealso cref="ClosestFacilityResult"/>
/// <seealso cref="ClosestFacilityTaskInfo"/>
public sealed partial class ClosestFacilityTask : IApiKeyResource
{
	readonly CoreClosestFacilityTask _coreReference;
	internal CoreClosestFacilityTask CoreClosestFacilityTask => _coreReference;
	readonly object _thisLock = new();

	private LoadableObjectHandler<CoreClosestFacilityTask> _loadHandler;

	private ClosestFacilityTask(
		CoreClosestFacilityTask coreTask)
	{
		_coreReference = coreTask;
		// The native task resolves credentials and other resources through the shared provider, so
		// this must be set before any load or solve can run on it.
		_coreReference.SetResourceProvider(ResourceProvider.Instance.CoreProvider);
		// Load state is tracked by this handler; every factory awaits LoadAsync on it before
		// returning, so callers only see loaded tasks.
		_loadHandler = new LoadableObjectHandler<CoreClosestFacilityTask>(coreTask, this);
	}

	/// <summary>
	/// Lets the compiler treat the result as non-null whenever a non-null core object is passed, so
	/// callers need no extra null check.
	/// </summary>
	[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreTask))]
	internal static ClosestFacilityTask? CreateFromCore(CoreClosestFacilityTask? coreTask) =>
		coreTask == null ? null : new ClosestFacilityTask(coreTask);

	/// <summary>
	/// Load the route task and set the <see cref="ClosestFacilityTaskInfo"/> by querying information from the URL.
	/// </summary>
	/// <remarks>
	/// This is called internally to load the route task's network layer information, which is required to provide the necessary
	/// input <see cref="ClosestFacilityParameters"/> required for routing. You may call this method to explicitly load the object.
	/// Calling <see cref="CreateAsync(Uri)"/> is the preferred option, as it will asynchronously load the <see cref="ClosestFacilityTask"/>
	/// and return the instantiated object upon completion.
	/// </remarks>
	internal Task LoadAsync() => _loadHandler.LoadAsync();

	/// <summary>
	/// Create the route task and set the <see cref="ClosestFacilityTaskInfo"/> by querying information from the URL.
	/// </summary>
	/// <param name="url">URL to an ArcGIS Route service, usually ending in `/NAServer/Route/solveClosestFacility`</param>
	/// <returns>The generated task object.</returns>
	/// <remarks>Creating the task will load this object and also its ClosestFacilityTaskInfo/NetworkLayerInfo.
	/// This is required to get the networkname which is needed for further calculations.
	/// </remarks>
	public static async Task<ClosestFacilityTask> CreateAsync(Uri url)
	{
		// Loading is awaited here so the task info and network name are filled in before the
		// caller can build parameters or solve.
		var task = new ClosestFacilityTask(new CoreClosestFacilityTask(url.OriginalString));
		await task.LoadAsync().ConfigureAwait(false);
		return task;
	}

	/// <summary>
	/// Create the route task and set the <see cref="ClosestFacilityTaskInfo"/> by querying information from the URL.
	/// </summary>
	/// <param name="url">URL to an ArcGIS Route service, usually ending in `/NAServer/Route/solveClosestFacility`</param>
	/// <param name="apiKey">API Key to set. Can be retrieved from https://developers.arcgis.com/api-keys/ </param>
	/// <returns>The generated task object.</returns>
	/// <remarks>Creating the task will load this object and also its ClosestFacilityTaskInfo/NetworkLayerInfo.
	/// This is required to get the networkname which is needed for further calculations.
	/// </remarks>
	public static async Task<ClosestFacilityTask> CreateAsync(Uri url, string apiKey)
	{
		// The key is assigned in the initializer, before LoadAsync, because loading queries the
		// service and may need the key to be authorized.
		var task = new ClosestFacilityTask(new CoreClosestFacilityTask(url.OriginalString)) { ApiKey = apiKey };
		await task.LoadAsync().ConfigureAwait(false);
		return task;
	}

	/// <summary>
	/// Create the closest facility task and set the <see cref="ClosestFacilityTaskInfo"/> by querying information from the local database.
	/// </summary>
	/// <param name="pathToDatabase">The network datasource should be set if the Uri is to a local file.
	/// On Desktop this can be a .geodatabase or .gpkg file containing a network dataset, geoprocessing service uri (fgdb/ftp/http) or on any platform a path to a Mobile Map Package (.mmpk).</param>
	/// <param name="networkName">Name of the network, e.g. /Transportation/Network_ND.</param>
	/// <returns>The generated task object.</returns>
	/// <remarks>This constructor is designed for offline application maps, it will work against either a
	/// Mobile Map Package (.mmpk) on any platform, or against an ArcGIS Pro
	/// <see cref="Esri.ArcGISRuntime.Data.Geodatabase"/> (.gdb) or <see cref="Esri.ArcGISRuntime.Data.GeoPackage"/> (.gpkg) containing
	/// a network topology. When using a desktop geodatabase or geopackage it will work against either a local file or
	/// the ArcGIS Enterprise Geoprocessing Service's URI for geodatabase/geopackage data. On Windows, you can
	/// also use a File Geodatabase that is stored remotely on FTP site not protected by a username/password.</remarks>
	public static async Task<ClosestFacilityTask> CreateAsync(string pathToDatabase, string networkName)
	{
		// No null check here; validation of the path and network name is left to the native
		// constructor and to the load that follows.
		var task = new ClosestFacilityTask(new CoreClosestFacilityTask(pathToDatabase, networkName));
		await task.LoadAsync().ConfigureAwait(false);
		return task;
	}

	/// <summary>
	/// Create the route task and set the <see cref="ClosestFacilityTaskInfo"/> by querying information from the URL.
	/// </summary>
	/// <param name="transportationNetwork">Transportation network to use for performing routing. This transportation network must be loaded fully already and can be taken from another task on the same database.</param>
	/// <returns>The generated task object.</returns>
	/// <remarks>Creating the task will load this object and also its ClosestFacilityTaskInfo/NetworkLayerInfo.
	/// This is required to get the networkname which is needed for further calculations.
	/// </remarks>
	public static async Task<ClosestFacilityTask> CreateAsync(TransportationNetworkDataset transportationNetwork)
	{
		// Checked explicitly so a null network fails at once with the parameter name instead of
		// deep inside the native layer.
		if (transportationNetwork is null) throw new ArgumentNullException(nameof(transportationNetwork));
		var task = new ClosestFacilityTask(new CoreClosestFacilityTask(transportationNetwork.CoreTransportationNetworkDataset));
		await task.LoadAsync().ConfigureAwait(false);
		return task;
	}

	#region Properties

	/// <summary>
	/// Gets the endpoint for the service.
	/// </summary>
	public Uri Uri => RuntimeLazy.Get(ref _source, ref _sourceInitialized, _thisLock, CoreClosestFacilityTask,
		static c => c.URL.AsRelativeOrAbsoluteUri())!;
	/// <summary>
	/// The Uri is read from the native task once and cached; the flag separates "not read yet" from
	/// a cached null.
	/// </summary>
	private Uri? _source;
	private bool _sourceInitialized;

	/// <summary>
	/// Gets the ClosestFacilityTaskInfo containing information from the route service.
	/// </summary>
	/// <remarks>
	/// It is important to check the <see cref="ClosestFacilityTaskInfo.DirectionsSupport"/> property before attempting to request
	/// driving directions from the service, as not all services provide driving directions.
	/// </remarks>
	public ClosestFacilityTaskInfo ClosestFacilityTaskInfo => RuntimeLazy.Get(ref _closestFacilityTaskInfo, ref _closestFacilityTaskInfoInitialized, _thisLock, CoreClosestFacilityTask,
		static c => ClosestFacilityTaskInfo.CreateFromCore(c.ClosestFacilityTaskInfo)!);
	/// <summary>
	/// Cached on first access; read it only after loading, or the cache may hold info from an
	/// unloaded task for the life of this object.
	/// </summary>
	private ClosestFacilityTaskInfo? _closestFacilityTaskInfo;
	private bool _closestFacilityTaskInfoInitialized;

	/// <summary>
	/// Transportation network to use for performing transportation analysis. If this network has
	/// not finished loading the init call will block until the network has finished loading.
	/// </summary>
	public TransportationNetworkDataset TransportationNetworkDataset => RuntimeLazy.Get(ref _transportationNetworkDataset, ref _transportationNetworkDatasetInitialized, _thisLock, CoreClosestFacilityTask,
		static c => TransportationNetworkDataset.CreateFromCore(c.TransportationNetworkDataset)!);
	/// <summary>
	/// Reading this may block while the network finishes loading, and the result is then cached
	/// under the shared lock.
	/// </summary>
	private TransportationNetworkDataset? _transportationNetworkDataset;
	private bool _transportationNetworkDatasetInitialized;
	#endregion Properties

	/// <summary>
	/// API-Key to use for accessing resources. Can be retrieved from from <see href="https://developers.arcgis.com/api-keys/"/>.
	/// </summary>
	/// <remarks>Setting the API Key is equivalent to calling `ApiKeyResource.SetApiKey(task, apiKey);`.</remarks>
	public string? ApiKey
	{
		get => CoreClosestFacilityTask.APIKey;
		// The native side takes no null, so clearing the key with null stores an empty string; the
		// getter then returns that empty string, not null.
		set => CoreClosestFacilityTask.APIKey = value ?? string.Empty;
	}

	#region Solve and related methods

	/// <summary>
	/// Returns a new object with properties set to their default values.
	/// </summary>
	/// <remarks>
	/// This is strongly preferred to using the constructor directly for `ClosestFacilityParameters`
	/// because it will set all properties to their default values which would help prevent unexpected behavior.
	/// </remarks>
	/// <returns>The default `ClosestFacilityParameters`.</returns>
	public Task<ClosestFacilityParameters> CreateDefaultParametersAsync() =>
		CoreClosestFacilityTask.CreateDefaultParametersAsync().AsTask<ClosestFacilityParameters>();

	/// <summary>
	/// Triggers the task to solve the `ClosestFacilityTask`.
	/// </summary>
	/// <param name="closestFacilityParameters">	<inheritdoc cref="ClosestFacilityParameters" path="/remarks" />	</param>
	/// <returns>A `Task` representing an asynchronous operation, with `result` being a <see cref="ClosestFacilityResult"/>.</returns>
	/// <remarks>The `Task` result contains a collection of routes that represent the best path between
	/// the specified set of facilities and incidents given the constraints/parameters.</remarks>
	public Task<ClosestFacilityResult> SolveClosestFacilityAsync(ClosestFacilityParameters closestFacilityParameters)
	{
		// Rejected before touching the native layer so the caller gets the standard argument
		// exception with the parameter name.
		if (closestFacilityParameters == null)
			throw new ArgumentNullException(nameof(closestFacilityParameters));

		// Only the wrapped native parameters are passed, so any state held solely on the managed
		// parameters object is not part of the solve.
		return CoreClosestFacilityTask.SolveClosestFacilityAsync(closestFacilityParameters.CoreClosestFacilityParameters).AsTask<ClosestFacilityResult>();
	}

	#endregion Solve and related methods
}
