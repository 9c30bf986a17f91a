using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline;

/// <summary>
/// Represents a single layer in a <see cref="SyncGeodatabaseTask">Geodatabase Sync task</see>.
/// </summary>
public sealed class SyncLayerOption
{
    /// <summary>
    /// The wrapper has no state of its own. Every property reads and writes this core object, so
    /// two wrappers over the same core object see each other's changes.
    /// </summary>
    private readonly CoreSyncLayerOption _coreReference;

    internal CoreSyncLayerOption CoreSyncLayerOption => _coreReference;

    internal SyncLayerOption([System.Diagnostics.CodeAnalysis.NotNull] CoreSyncLayerOption option)
    {
        _coreReference = option;
    }

    /// <summary>
    /// Null in gives null out, so callers can pass through an optional core value without checking
    /// it first.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(option))]
    internal static SyncLayerOption? CreateFromCore(CoreSyncLayerOption? option)
    {
        if (option is null)
        {
            return null;
        }
        return new SyncLayerOption(option);
    }

    /// <summary>
    /// Initializes a new instance of <see cref="SyncLayerOption"/>.
    /// </summary>
    public SyncLayerOption() : this(new CoreSyncLayerOption())
    {
    }

    /// <summary>
    /// Initializes a new instance of <see cref="SyncLayerOption"/> with the given Layer ID.
    /// </summary>
    public SyncLayerOption(long layerId) : this(new CoreSyncLayerOption(layerId))
    {
    }

    /// <summary>
    /// Initializes a new instance of <see cref="SyncLayerOption"/> with the given Layer ID and Sync Direction.
    /// </summary>
    public SyncLayerOption(long layerId, SyncDirection syncDirection) :
        this(new CoreSyncLayerOption(layerId, (CoreSyncDirection)syncDirection))
    {
    }

    /// <summary>
    /// Gets or sets the ID of the layer on which the synchronization occurs.
    /// </summary>
    public long LayerId
    {
        get => CoreSyncLayerOption.LayerId;
        set => CoreSyncLayerOption.LayerId = value;
    }

    /// <summary>
    /// Gets or sets the type of sync to use for the layer.
    /// </summary>
    public SyncDirection SyncDirection
    {
        // Enum values are cast by number in both directions, and nothing checks that a value
        // exists in the other enum.
        get => (SyncDirection)CoreSyncLayerOption.SyncDirection;
        set => CoreSyncLayerOption.SyncDirection = (CoreSyncDirection)value;
    }
}
