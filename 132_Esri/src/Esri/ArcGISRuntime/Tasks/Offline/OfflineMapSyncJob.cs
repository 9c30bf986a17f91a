/*
 * Wraps a native offline map sync job so callers get a typed OfflineMapSyncResult, the job's
 * parameters and its geodatabase delta details. Instances come from CreateFromCore or FromJson,
 * and both keep the core job in a field that every member reads. When the base job asks for its
 * result, CreateResultFromCoreAsync converts the core result into the public type. The collection
 * and parameter wrappers are built on first read and then cached.
 */
using System.Diagnostics.CodeAnalysis;

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline;

public sealed class OfflineMapSyncJob : Job<OfflineMapSyncResult>
{
    private readonly CoreOfflineMapSyncJob _coreReference;

    internal CoreOfflineMapSyncJob CoreOfflineMapSyncJob
    {
        get { return _coreReference; }
    }

    private OfflineMapSyncJob(CoreOfflineMapSyncJob coreOfflineMapSyncJob) : base(coreOfflineMapSyncJob)
    {
        _coreReference = coreOfflineMapSyncJob;

        PortalItems = new PortalItemCollection(_coreReference.PortalItems);
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreOfflineMapSyncJob")]
    internal static OfflineMapSyncJob? CreateFromCore(CoreOfflineMapSyncJob? coreOfflineMapSyncJob) =>
        coreOfflineMapSyncJob?.CreateInstanceOwner(c => new OfflineMapSyncJob((CoreOfflineMapSyncJob)c));

    internal override Task<OfflineMapSyncResult?> CreateResultFromCoreAsync()
    {
        var coreResult = _coreReference.Result;
        // A finished job with no core result breaks an assumption, so this throws rather than
        // reporting a null result.
        if (coreResult == null)
            throw new InvalidOperationException("Job.Result should not be null");

        // The conversion is synchronous, so the value is wrapped in an already completed task.
        return Task.FromResult((OfflineMapSyncResult?)OfflineMapSyncResult.CreateFromCore(coreResult));
    }

    public IReadOnlyList<GeodatabaseDeltaInfo> GeodatabaseDeltaInfos
    {
        get
        {
            return RuntimeLazy.GetNonNull(ref _lazyGeodatabaseDeltaInfos, _thisLock, _coreReference, (c) => new GeodatabaseDeltaInfoCollection(c.GeodatabaseDeltaInfos));
        }
    }

    private GeodatabaseDeltaInfoCollection? _lazyGeodatabaseDeltaInfos;

    public OfflineMapSyncParameters? Parameters
    {
        get
        {
            return RuntimeLazy.GetNonNull(ref _lazyParameters, _thisLock, _coreReference, (c) => OfflineMapSyncParameters.CreateFromCore(c.Parameters));
        }
    }

    private OfflineMapSyncParameters? _lazyParameters;

    internal PortalItemCollection PortalItems { get; }

    public static OfflineMapSyncJob? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
    {
        var coreJob = CoreJob.FromJSON(json);
        // An unparsable string and JSON for a different job type both return null, because the
        // null-conditional comparison is false in either case.
        if (coreJob?.ObjectType == CoreJobType.OfflineMapSyncJob)
            return new OfflineMapSyncJob((CoreOfflineMapSyncJob)coreJob);
        else
            return null;
    }
}
