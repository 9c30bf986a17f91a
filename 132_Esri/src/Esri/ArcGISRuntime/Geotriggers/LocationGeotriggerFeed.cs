/*
 * Wraps a core location geotrigger feed and exposes its filter expression and location data source
 * as wrapped objects. Each getter builds its wrapper from the core value on first read and caches
 * it, with a separate initialized flag so that a null result also counts as cached. Each setter
 * writes the core first, then stores the given wrapper and marks it initialized, all under
 * _thisLock. Later reads therefore return the same instance that was set.
 */
using CoreLocationGeotriggerFeed = RuntimeCoreNet.GeneratedWrappers.CoreLocationGeotriggerFeed;

namespace Esri.ArcGISRuntime.Geotriggers;

/// <summary>
/// A location feed whose data is derived from a LocationDataSource.
/// </summary>
public sealed class LocationGeotriggerFeed : GeotriggerFeed
{
    private readonly object _thisLock = new();

    private volatile ArcadeExpression? _lazyFilter;
    /// <summary>
    /// Records whether _lazyFilter holds a loaded result, because null by itself cannot mark the
    /// filter as loaded.
    /// </summary>
    private volatile bool _lazyFilterInitialized;
    private volatile Location.LocationDataSource? _lazyLocationDataSource;
    private volatile bool _lazyLocationDataSourceInitialized;

    internal CoreLocationGeotriggerFeed CoreLocationGeotriggerFeed => (CoreLocationGeotriggerFeed)CoreGeotriggerFeed;

    internal LocationGeotriggerFeed(CoreLocationGeotriggerFeed coreLocationGeotriggerFeed) : base(coreLocationGeotriggerFeed)
    {
        // No initialization
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFeed))]
    internal static LocationGeotriggerFeed? CreateFromCore(CoreLocationGeotriggerFeed? coreFeed)
    {
        if (coreFeed == null) return null;

        return new LocationGeotriggerFeed(coreFeed);
    }

    /// <summary>
    /// The filter used to filter location updates coming from the LocationDataSource.
    /// </summary>
    public ArcadeExpression? Filter
    {
        get => Internal.RuntimeLazy.Get(ref _lazyFilter, ref _lazyFilterInitialized, _thisLock, CoreLocationGeotriggerFeed, c => ArcadeExpression.CreateFromCore(c.Filter));
        set
        {
            lock (_thisLock)
            {
                // The core is updated before the cache, so the cached wrapper matches what the
                // core holds; a null value passes null to the core.
                CoreLocationGeotriggerFeed.Filter = value?.CoreArcadeExpression;

                _lazyFilter = value;
                _lazyFilterInitialized = true;
            }
        }
    }

    /// <summary>
    /// The LocationDataSource that provides the location updates used for evaluating the Geotrigger.
    /// </summary>
    public Location.LocationDataSource? LocationDataSource
    {
        get => Internal.RuntimeLazy.Get(ref _lazyLocationDataSource, ref _lazyLocationDataSourceInitialized, _thisLock, CoreLocationGeotriggerFeed, c => Location.LocationDataSource.CreateFromCore(c.LocationDataSource));
        set
        {
            lock (_thisLock)
            {
                // Same order as the Filter setter: the core first, then the cached wrapper and its
                // flag, inside the same lock.
                CoreLocationGeotriggerFeed.LocationDataSource = value?.CoreLocationDataSource;

                _lazyLocationDataSource = value;
                _lazyLocationDataSourceInitialized = true;
            }
        }
    }
}
