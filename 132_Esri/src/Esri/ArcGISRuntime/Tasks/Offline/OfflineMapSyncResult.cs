/*
 * Presents the overall outcome of an offline map sync. Two flags are read live from the core
 * result. The per-layer and per-table outcome dictionaries are converted from the core collections
 * on first access, then cached under a per-instance lock. Table entries use the same
 * OfflineMapSyncLayerResult type as layer entries.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline;

public sealed class OfflineMapSyncResult
{
    private readonly CoreOfflineMapSyncResult _coreReference;

    internal CoreOfflineMapSyncResult CoreOfflineMapSyncResult
    {
        get { return _coreReference; }
    }

    /// <summary>Synchronizes access to the lazy properties.</summary>
    private readonly object _thisLock = new();

    private OfflineMapSyncResult(CoreOfflineMapSyncResult coreOfflineMapSyncResult)
    {
        _coreReference = coreOfflineMapSyncResult;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreOfflineMapSyncResult")]
    internal static OfflineMapSyncResult? CreateFromCore(CoreOfflineMapSyncResult? coreOfflineMapSyncResult) =>
        coreOfflineMapSyncResult == null ? null : new OfflineMapSyncResult(coreOfflineMapSyncResult);

    public bool HasErrors
    {
        get { return _coreReference.HasErrors; }
    }

    /// <summary>
    /// Read from the core result on every call, like HasErrors.
    /// </summary>
    public bool IsMobileMapPackageReopenRequired
    {
        get { return _coreReference.IsMobileMapPackageReopenRequired; }
    }

    public IReadOnlyDictionary<FeatureLayer, OfflineMapSyncLayerResult> LayerResults
    {
        get
        {
            // The helper produces a read-only dictionary keyed by FeatureLayer; it runs once, and
            // later reads return the cached dictionary.
            return RuntimeLazy.GetNonNull(ref _lazyLayerResults, _thisLock, _coreReference, (c) => c.LayerResults.AsReadOnlyLayerOfflineMapSyncLayerResultDictionary());
        }
    }

    private IReadOnlyDictionary<FeatureLayer, OfflineMapSyncLayerResult>? _lazyLayerResults;

    public IReadOnlyDictionary<FeatureTable, OfflineMapSyncLayerResult> TableResults
    {
        get
        {
            // Built the same way as LayerResults but keyed by FeatureTable, and cached in its own
            // field so either can be read without building the other.
            return RuntimeLazy.GetNonNull(ref _lazyTableResults, _thisLock, _coreReference, (c) => c.TableResults.AsReadOnlyTableOfflineMapSyncLayerResultDictionary());
        }
    }

    private IReadOnlyDictionary<FeatureTable, OfflineMapSyncLayerResult>? _lazyTableResults;
}
