using Esri.ArcGISRuntime.Internal;
using System;

namespace Esri.ArcGISRuntime.Tasks.Offline;

/// <summary>
/// Represents the online/offline capabilities of a data source.
/// </summary>
/// <since>200.7.0</since>
public sealed class OfflineCapability
{
    internal RuntimeCoreNet.GeneratedWrappers.CoreOfflineCapability CoreOfflineCapability => _coreReference;

    private readonly RuntimeCoreNet.GeneratedWrappers.CoreOfflineCapability _coreReference;
    private readonly object _thisLock = new object();

    /// <summary>
    /// The constructor is private, so instances only come from CreateFromCore, which maps a null
    /// core object to null.
    /// </summary>
    private OfflineCapability(RuntimeCoreNet.GeneratedWrappers.CoreOfflineCapability coreOfflineCapability)
    {
        _coreReference = coreOfflineCapability;
    }

    /// <summary>
    /// Gets the error associated with the offline capability, if any.
    /// </summary>
    /// <since>200.7.0</since>
    public Exception Error
    {
        get
        {
            // The error is stored on first read under _thisLock. The separate flag lets a null
            // result count as already read.
            return RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitialized, _thisLock, _coreReference, (c) =>
            {
                return ArcGISException.CreateFromCore(c.Error);
            });
        }
    }

    private Exception? _lazyError;

    private bool _lazyErrorInitialized;

    /// <summary>
    /// Gets whether the data remains online.
    /// </summary>
    /// <since>200.7.0</since>
    public bool RemainsOnline
    {
        get
        {
            // This value is not stored, so every read goes to the core, as SupportsOffline does.
            return _coreReference.RemainsOnline;
        }
    }

    /// <summary>
    /// Gets whether the data supports being taken offline.
    /// </summary>
    /// <since>200.7.0</since>
    public bool SupportsOffline
    {
        get
        {
            return _coreReference.SupportsOffline;
        }
    }

    /// <summary>
    /// This tells nullable analysis that a non-null core object always yields a non-null wrapper.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreOfflineCapability))]
    internal static OfflineCapability? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreOfflineCapability? coreOfflineCapability)
    {
        return coreOfflineCapability == null ? null : new OfflineCapability(coreOfflineCapability);
    }
}
