using RuntimeCore = RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationInfo;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.Geotriggers;

/// <summary>
/// The result of a geotrigger notification operation.
/// </summary>
public class GeotriggerNotificationInfo
{
    /// <summary>
    /// Guards the lazy caches below, so concurrent first reads build each wrapper once and later
    /// reads return the same instance.
    /// </summary>
    private protected readonly object _thisLock = new();

    /// <summary>
    /// FeedLocation can legitimately be null, so a separate flag records that it was fetched; a
    /// null cache field alone could not tell "not yet read" from "read as null".
    /// </summary>
    private volatile Location.Location? _lazyFeedLocation;
    private volatile bool _lazyFeedLocationInitialized;
    private volatile GeotriggerMonitor? _lazyGeotriggerMonitor;
    private volatile IReadOnlyDictionary<string, object?>? _lazyMessageProperties;
    private volatile IReadOnlyList<string>? _lazyActions;

    internal RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationInfo CoreGeotriggerNotificationInfo { get; }

    internal GeotriggerNotificationInfo(
        RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationInfo coreGeotriggerNotificationInfo) => CoreGeotriggerNotificationInfo = coreGeotriggerNotificationInfo;

    /// <summary>
    /// A null core yields null, and any non-null core yields a wrapper, so callers passing a known
    /// non-null core need no null check.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeotriggerNotificationInfo))]
    internal static GeotriggerNotificationInfo? CreateFromCore(
        RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationInfo? coreGeotriggerNotificationInfo) =>
        coreGeotriggerNotificationInfo switch
        {
            null => null,
            {
                ObjectType: RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationInfoType.FenceGeotriggerNotificationInfo
            } => FenceGeotriggerNotificationInfo.CreateFromCore((RuntimeCoreNet.GeneratedWrappers.CoreFenceGeotriggerNotificationInfo)coreGeotriggerNotificationInfo),
            _ => throw new ArgumentException($"Unknown type: {coreGeotriggerNotificationInfo.ObjectType}", nameof(coreGeotriggerNotificationInfo)),
        };

    /// <summary>
    /// The unique ID of the feature that provided this notification.
    /// </summary>
    public string? FeedEntityId => CoreGeotriggerNotificationInfo.FeedEntityId;

    /// <summary>
    /// The location that generated the notification.
    /// </summary>
    public Location.Location? FeedLocation => Internal.RuntimeLazy.Get(ref _lazyFeedLocation, ref _lazyFeedLocationInitialized, _thisLock, CoreGeotriggerNotificationInfo, c => Location.Location.CreateFromCore(c.FeedLocation));

    /// <summary>
    /// The geotrigger monitor that registered the geotrigger.
    /// </summary>
    public GeotriggerMonitor GeotriggerMonitor => Internal.RuntimeLazy.GetNonNull(ref _lazyGeotriggerMonitor, _thisLock, CoreGeotriggerNotificationInfo, c => GeotriggerMonitor.CreateFromCore(c.GeotriggerMonitor));

    /// <summary>
    /// The resulting message derived from the geotrigger's message expression.
    /// </summary>
    public string? Message => CoreGeotriggerNotificationInfo.Message;

    /// <summary>
    /// The properties from the result of the geotrigger's message expression.
    /// </summary>
    public IReadOnlyDictionary<string, object?> MessageProperties => Internal.RuntimeLazy.GetNonNull(ref _lazyMessageProperties, _thisLock, CoreGeotriggerNotificationInfo, c => c.MessageProperties.AsReadOnlyStringObjectDictionary());

    /// <summary>
    /// A read-only list of actions from the notification raised by the geotrigger.
    /// </summary>
    public IReadOnlyList<string> Actions => Internal.RuntimeLazy.GetNonNull(ref _lazyActions, _thisLock, CoreGeotriggerNotificationInfo, c => c.Actions.AsReadOnlyListString());
}
