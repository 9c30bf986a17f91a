using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline;

/// <summary>
/// Task used to synchronize changes from or to an offline map.
/// </summary>
public sealed partial class OfflineMapSyncTask
{
    private readonly CoreOfflineMapSyncTask _coreReference;

    internal CoreOfflineMapSyncTask CoreOfflineMapSyncTask
    {
        get { return _coreReference; }
    }

    /// <summary>
    /// Drives loading of the core task. CreateAsync awaits the load before handing the instance
    /// out.
    /// </summary>
    private LoadableObjectHandler<CoreOfflineMapSyncTask> _loadHandler;

    /// <summary>Synchronizes access to the lazy properties.</summary>
    private readonly object _thisLock = new();

    private OfflineMapSyncTask(CoreOfflineMapSyncTask coreOfflineMapSyncTask)
    {
        _coreReference = coreOfflineMapSyncTask;
        _loadHandler = new LoadableObjectHandler<CoreOfflineMapSyncTask>(coreOfflineMapSyncTask, this);

        // Wraps the core portal item collection once for the lifetime of the task.
        PortalItems = new PortalItemCollection(_coreReference.PortalItems);
    }

    // The form CreateAsync builds the task in: a core task over the map's core object.
    private OfflineMapSyncTask(Map map) : this(new CoreOfflineMapSyncTask((map ?? throw new ArgumentNullException(nameof(map))).CoreMap))
    {
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreOfflineMapSyncTask")]
    internal static OfflineMapSyncTask? CreateFromCore(CoreOfflineMapSyncTask? coreOfflineMapSyncTask) =>
        coreOfflineMapSyncTask == null ? null : new OfflineMapSyncTask(coreOfflineMapSyncTask);

    /// <summary>
    /// Creates a new task instance from a given offline map and loads it.
    /// </summary>
    /// <param name="map">Offline map being synchronized.</param>
    public static async Task<OfflineMapSyncTask> CreateAsync(Map map)
    {
        // The instance is loaded before it is returned, so callers never receive an unloaded task.
        // A load failure surfaces as an exception from this await.
        var instance = new OfflineMapSyncTask(map);
        // The continuation stays off the caller's synchronization context, so a caller that blocks
        // on this task does not deadlock.
        await instance.LoadAsync().ConfigureAwait(false);
        return instance;
    }

    internal PortalItemCollection PortalItems { get; }

    /// <summary>
    /// Map being synchronized by the task.
    /// </summary>
    public Map Map
    {
        get
        {
            // The Map wrapper is created on the first read and reused, so repeated reads return
            // the same Map.
            return RuntimeLazy.GetNonNull(ref _lazyMap, _thisLock, _coreReference, (c) => Map.CreateFromCore(c.Map));
        }
    }

    private Map? _lazyMap;

    /// <summary>
    /// Various capabilities of the offline map and its associated services.
    /// </summary>
    public OfflineMapUpdateCapabilities UpdateCapabilities
    {
        get
        {
            return RuntimeLazy.Get(ref _lazyUpdateCapabilities, ref _lazyUpdateCapabilitiesInitialized, _thisLock, _coreReference,
                c => OfflineMapUpdateCapabilities.CreateFromCore(c.UpdateCapabilities));
        }
    }

    private OfflineMapUpdateCapabilities? _lazyUpdateCapabilities;
    /// <summary>
    /// Set once UpdateCapabilities is computed, so a null value is cached instead of being
    /// converted again.
    /// </summary>
    private bool _lazyUpdateCapabilitiesInitialized;

    /// <summary>
    /// Checks the remote service for updates.
    /// </summary>
    /// <returns>
    /// Returns an <see cref="OfflineMapUpdatesInfo" /> object.
    /// </returns>
    public Task<OfflineMapUpdatesInfo> CheckForUpdatesAsync()
    {
        return _coreReference.CheckForUpdatesAsync().AsTask<OfflineMapUpdatesInfo>();
    }

    /// <summary>
    /// Creates the default set of parameters for synchronizing the map.
    /// </summary>
    /// <returns>
    /// Returns a set of default synchronization parameters for the offline map.
    /// </returns>
    public Task<OfflineMapSyncParameters> CreateDefaultOfflineMapSyncParametersAsync()
    {
        return _coreReference.CreateDefaultOfflineMapSyncParametersAsync().AsTask<OfflineMapSyncParameters>();
    }

    /// <summary>
    /// Synchronizes the offline map using the specified parameters.
    /// </summary>
    /// <returns>
    /// Returns a <see cref="OfflineMapSyncJob" /> object.
    /// </returns>
    /// <exception cref="ArgumentNullException">Parameter <paramref name="parameters" /> is <see langword="null" /> (<see langword="Nothing" /> in Visual Basic).</exception>
    public OfflineMapSyncJob SyncOfflineMap(OfflineMapSyncParameters parameters)
    {
        // A null argument throws ArgumentNullException before the core task is called, so no job
        // is started.
        return OfflineMapSyncJob.CreateFromCore(_coreReference.SyncOfflineMap(parameters?.CoreOfflineMapSyncParameters ?? throw new ArgumentNullException(nameof(parameters))));
    }

    private Task LoadAsync()
    {
        return _loadHandler.LoadAsync();
    }
}
