#nullable disable
using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CodeAnalysis = System.Diagnostics.CodeAnalysis;
using ComponentModel = System.ComponentModel;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// The entry point into the Geoprocessing API
/// </summary>
public sealed class GeoprocessingTask
{
    private readonly CoreGeoprocessingTask _coreReference;

    internal CoreGeoprocessingTask CoreGeoprocessingTask => _coreReference;

    /// <summary>
    /// Tracks load state. GeoprocessingTaskInfo returns null until the status reaches Loaded.
    /// </summary>
    private Internal.LoadableObjectHandler<CoreGeoprocessingTask> _loadHandler;

    private readonly object _thisLock = new object();

    internal GeoprocessingTask(CoreGeoprocessingTask task)
    {
        _coreReference = task;
        _loadHandler = new Internal.LoadableObjectHandler<CoreGeoprocessingTask>(task, this);
    }

    /// <summary>
    /// Load the Geoprocessing Service and its information
    /// </summary>
    private Task LoadAsync() => _loadHandler.LoadAsync();

    /// <summary>
    /// Creates a new <see cref="GeoprocessingTask"/> on the provided URL and waits for it to load before returning
    /// </summary>
    /// <param name="uri">The url to a geoprocessing service on a portal or ArcGIS server</param>
    public static async Task<GeoprocessingTask> CreateAsync(Uri uri)
    {
        // A null Uri gives a null url and is rejected before any core object is created.
        var url = uri?.OriginalString;
        if (url == null)
            throw new ArgumentNullException(nameof(uri));

        // We can't create just the core Geoprocessing task here, as it would need to obtain an 'Info'
        // already at construction time from the server, which means we couldn't use an async/await
        // pattern. This would be possible if you used a completion delegate on the method, 
        // which would negate our desire to create the 'Info' at construction time.
        var task = new GeoprocessingTask(new CoreGeoprocessingTask(url));
        // Set before loading, so Source is available even if LoadAsync throws. The exception then
        // propagates and the task is not returned.
        task._source = uri;

        // ConfigureAwait(false) keeps the continuation off the caller's context, so awaiting from
        // a UI thread does not deadlock here.
        await task.LoadAsync().ConfigureAwait(false);
        return task;
    }

    /// <summary>
    /// Gets the url to the geoprocessing service.
    /// </summary>
    public Uri Source => _source;

    private Uri _source;

    /// <summary>
    /// Gets the <see cref="GeoprocessingTaskInfo"/> for the geoprocessing service. Will be null if not loaded yet.
    /// </summary>
    public GeoprocessingTaskInfo GeoprocessingTaskInfo
    {
        get
        {
            // Returns null before loading completes, and that null is not cached, so the info is
            // read from the core once loading succeeds.
            if (_loadHandler.LoadStatus != LoadStatus.Loaded)
                return null;

            return RuntimeLazy.Get(ref _geoprocessingTaskInfo, ref _geoprocessingTaskInfoInitialized, _thisLock, CoreGeoprocessingTask, c => GeoprocessingTaskInfo.CreateFromCore(c.GeoprocessingTaskInfo));
        }
    }

    private GeoprocessingTaskInfo _geoprocessingTaskInfo;
    private bool _geoprocessingTaskInfoInitialized;

    /// <summary>
    /// Creates and populates a <see cref="GeoprocessingParameters"/> for the configured <see cref="GeoprocessingTaskInfo"/>
    /// </summary>
    public Task<GeoprocessingParameters> CreateDefaultParametersAsync()
    {
        // Not gated on load status. Whatever the core does when the task is not yet loaded applies
        // here unchanged.
        return CoreGeoprocessingTask.CreateDefaultParametersAsync().AsTask();
    }

    /// <summary>
    /// Creates a new <see cref="GeoprocessingJob"/> that may be used to run a Geoprocessing Task with asynchronous server processing
    /// </summary>
    /// <param name="parameters">The input parameters for the geoprocessing task</param>
    public GeoprocessingJob CreateJob(GeoprocessingParameters parameters)
    {
        // Rejects both a null parameters object and one with no core object. The wrapper is passed
        // along with the core job, so the job keeps the caller's parameters instance.
        if (parameters?.CoreGeoprocessingParameters == null)
            throw new ArgumentNullException(nameof(parameters));

        return GeoprocessingJob.CreateFromCore(_coreReference.CreateJob(parameters.CoreGeoprocessingParameters), parameters);
    }
}
