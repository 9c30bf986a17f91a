/*
 * Holds the settings for an offline map sync as a thin view over a core parameters object. Every
 * property reads or writes the core object directly, with no copy or cache, so a change is seen by
 * anything sharing that core object. The public constructor creates a fresh core object, while
 * CreateFromCore wraps an existing one.
 */
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline;

public sealed class OfflineMapSyncParameters
{
    private readonly CoreOfflineMapSyncParameters _coreReference;

    internal CoreOfflineMapSyncParameters CoreOfflineMapSyncParameters
    {
        get { return _coreReference; }
    }

    private OfflineMapSyncParameters(CoreOfflineMapSyncParameters coreOfflineMapSyncParameters)
    {
        _coreReference = coreOfflineMapSyncParameters;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreOfflineMapSyncParameters")]
    internal static OfflineMapSyncParameters? CreateFromCore(CoreOfflineMapSyncParameters? coreOfflineMapSyncParameters) =>
        coreOfflineMapSyncParameters == null ? null : new OfflineMapSyncParameters(coreOfflineMapSyncParameters);

    /// <summary>
    /// Whatever defaults a new core parameters object carries become this instance's starting
    /// values.
    /// </summary>
    public OfflineMapSyncParameters() : this(new CoreOfflineMapSyncParameters()) { }

    public bool KeepGeodatabaseDeltas
    {
        get
        {
            return _coreReference.KeepGeodatabaseDeltas;
        }

        set
        {
            _coreReference.KeepGeodatabaseDeltas = value;
        }
    }

    public PreplannedScheduledUpdatesOption PreplannedScheduledUpdatesOption
    {
        get
        {
            // The enum conversions in both directions are plain numeric casts, so the public and
            // core enums must keep matching member values.
            return (PreplannedScheduledUpdatesOption)_coreReference.PreplannedScheduledUpdatesOption;
        }

        set
        {
            _coreReference.PreplannedScheduledUpdatesOption = (CorePreplannedScheduledUpdatesOption)value;
        }
    }

    public bool RollbackOnFailure
    {
        get
        {
            return _coreReference.RollbackOnFailure;
        }

        set
        {
            _coreReference.RollbackOnFailure = value;
        }
    }

    public SyncDirection SyncDirection
    {
        get
        {
            return (SyncDirection)_coreReference.SyncDirection;
        }

        set
        {
            // Same numeric-cast rule as the scheduled updates option; C# does not check enum
            // casts, so an undefined value passes through unchanged.
            _coreReference.SyncDirection = (CoreSyncDirection)value;
        }
    }

    public bool ReconcileBranchVersion
    {
        get
        {
            return _coreReference.ReconcileBranchVersion;
        }

        set
        {
            _coreReference.ReconcileBranchVersion = value;
        }
    }
}
