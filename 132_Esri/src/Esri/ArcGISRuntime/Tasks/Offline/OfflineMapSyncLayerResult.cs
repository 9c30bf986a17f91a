/*
 * Exposes the sync outcome for one layer or table. The error flag is read live from the core
 * result, while the edit-error list and the exception wrapper are built once, on first access,
 * under a per-instance lock.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline;

public sealed class OfflineMapSyncLayerResult
{
    private readonly CoreOfflineMapSyncLayerResult _coreReference;

    internal CoreOfflineMapSyncLayerResult CoreOfflineMapSyncLayerResult
    {
        get { return _coreReference; }
    }

    /// <summary>Synchronizes access to the lazy properties.</summary>
    private readonly object _thisLock = new();

    private OfflineMapSyncLayerResult(CoreOfflineMapSyncLayerResult coreOfflineMapSyncLayerResult)
    {
        _coreReference = coreOfflineMapSyncLayerResult;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreOfflineMapSyncLayerResult")]
    internal static OfflineMapSyncLayerResult? CreateFromCore(CoreOfflineMapSyncLayerResult? coreOfflineMapSyncLayerResult) =>
        coreOfflineMapSyncLayerResult == null ? null : new OfflineMapSyncLayerResult(coreOfflineMapSyncLayerResult);

    public IReadOnlyList<FeatureEditResult> EditErrors
    {
        get
        {
            // The wrapper list is kept in the field, so repeated reads return the same instance.
            return RuntimeLazy.GetNonNull(ref _lazyEditResults, _thisLock, _coreReference, (c) => new FeatureEditResultList(c.EditErrors));
        }
    }

    private FeatureEditResultList? _lazyEditResults;

    public Exception? Error
    {
        get
        {
            // This overload takes a separate initialized flag because the converted error may be
            // null, and a null field alone cannot show whether conversion already ran.
            return RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitialized, _thisLock, _coreReference,
                c => ArcGISException.CreateFromCore(c.Error));
        }
    }

    private Exception? _lazyError;
    private bool _lazyErrorInitialized;

    public bool HasErrors
    {
        // Read straight from the core object on every call, not cached.
        get { return _coreReference.HasErrors; }
    }
}
