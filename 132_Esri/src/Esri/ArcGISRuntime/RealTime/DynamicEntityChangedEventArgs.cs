/*
 * Wraps a core change-info object as event data: the purged flag is read straight from the core
 * object, while each observation wrapper is built only on first access and then cached. Each
 * observation keeps a value field plus a flag, so a null result still counts as computed. One lock
 * serves both lazy getters. DynamicEntity reads ReceivedObservation to decide whether to reset its
 * cached geometry and refresh attributes.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime;

/// <summary>
/// Data that is provided when dynamic entities are changed or removed from a dynamic entity layer.
/// </summary>
public sealed class DynamicEntityChangedEventArgs : EventArgs
{
    /// <summary>
    /// The separate flag stops a null observation from being requested again from the core on every
    /// read.
    /// </summary>
    private DynamicEntityObservation? _lazyPurgedObservation;
    private bool _lazyPurgedObservationInitialized;
    private DynamicEntityObservation? _lazyReceivedObservation;
    private bool _lazyReceivedObservationInitialized;

    internal CoreDynamicEntityChangedInfo CoreDynamicEntityChangedInfo { get; }

    private readonly object _thisLock = new object();

    private DynamicEntityChangedEventArgs(CoreDynamicEntityChangedInfo coreDynamicEntityChangedInfo)
    {
        CoreDynamicEntityChangedInfo = coreDynamicEntityChangedInfo;
    }

    /// <summary>
    /// A null core info gives null, which DynamicEntity's change callback checks before raising its
    /// event.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreDynamicEntityChangedInfo))]
    internal static DynamicEntityChangedEventArgs? CreateFromCore(CoreDynamicEntityChangedInfo? coreDynamicEntityChangedInfo) =>
        coreDynamicEntityChangedInfo != null
            ? new DynamicEntityChangedEventArgs(coreDynamicEntityChangedInfo)
            : null;

    /// <summary>
    /// Whether the dynamic entity was removed.
    /// </summary>
    public bool DynamicEntityPurged => CoreDynamicEntityChangedInfo.DynamicEntityPurged;

    /// <summary>
    /// The purged observation.
    /// </summary>
    public DynamicEntityObservation? PurgedObservation => RuntimeLazy.Get(ref _lazyPurgedObservation, ref _lazyPurgedObservationInitialized, _thisLock, CoreDynamicEntityChangedInfo, c => DynamicEntityObservation.CreateFromCore(c.PurgedObservation));

    /// <summary>
    /// The received observation.
    /// </summary>
    public DynamicEntityObservation? ReceivedObservation => RuntimeLazy.Get(ref _lazyReceivedObservation, ref _lazyReceivedObservationInitialized, _thisLock, CoreDynamicEntityChangedInfo, c => DynamicEntityObservation.CreateFromCore(c.ReceivedObservation));
}
