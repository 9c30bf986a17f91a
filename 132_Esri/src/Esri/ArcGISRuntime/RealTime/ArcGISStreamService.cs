using System;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    // <summary>
    // Represents a stream layer or service.
    // </summary>
    // <remarks>
    // <para>
    // <see cref="ArcGISStreamService"/> supports ingesting stream layers and subscribing to updates to these layers.
    // </para>
    // <para>
    // <see cref="ArcGISStreamService"/> can make use of a service filter to request a subset of data matching the filter.
    // An <see cref="ArcGISStreamServiceFilter"/> is made up of <see cref="ArcGISStreamServiceFilterParameters"/>.
    // </para>
    // </remarks>
    public sealed class ArcGISStreamService : DynamicEntityDataSource
    {
        /// <summary>
        /// Each cached value is paired with an "Initialized" flag because the value itself may
        /// legitimately be null, so null cannot mean "not fetched yet". Once a flag is true, the
        /// getter returns the cached value, null included, without asking the core object again.
        /// </summary>
        private Uri? _lazySource;
        private bool _lazySourceInitialized;
        private PortalItem? _lazyPortalItem;
        private bool _lazyPortalItemInitialized;
        private ArcGISStreamServiceFilter? _lazyFilter;
        private bool _lazyFilterInitialized;
        private ArcGISStreamServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;

        // <summary>Initializes a new instance of the <see cref="ArcGISStreamService"/> class
        // using a URL to the stream layer or service.</summary>
        // <param name="source">The URL to the stream layer or service.</param>
        public ArcGISStreamService(Uri source) : base(new CoreArcGISStreamService(source.AbsoluteUri))
        {
        }

        /// <summary>
        /// Wraps an existing core object instead of creating a new one from a URL; CreateFromCore
        /// uses this constructor.
        /// </summary>
        internal ArcGISStreamService(CoreArcGISStreamService coreArcGISStreamService) : base(coreArcGISStreamService)
        {
        }

        /// <summary>
        /// The cast always succeeds, because both constructors hand the base class a
        /// CoreArcGISStreamService.
        /// </summary>
        internal CoreArcGISStreamService CoreArcGISStreamService => (CoreArcGISStreamService)CoreDynamicEntityDataSource;

        /// <summary>
        /// A null core object yields null, and the attribute tells the compiler that a non-null
        /// argument gives a non-null result.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreStreamService")]
        internal static ArcGISStreamService? CreateFromCore(CoreArcGISStreamService? coreStreamService)
            => coreStreamService?.CreateInstanceOwner((CoreDynamicEntityDataSource c) => new ArcGISStreamService((CoreArcGISStreamService)c));

        #region Properties
        // <summary>Gets the URL to the stream layer or service used to create the <see cref="ArcGISStreamService"/>.</summary>
        public Uri? Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, CoreArcGISStreamService, (c) => c.URL.AsRelativeOrAbsoluteUri(false));

        // <summary>Gets the <see cref="PortalItem"/> used to create the <see cref="ArcGISStreamService"/>.</summary>
        public PortalItem? PortalItem => RuntimeLazy.Get(ref _lazyPortalItem, ref _lazyPortalItemInitialized, _thisLock, CoreArcGISStreamService, (c) => PortalItem.CreateFromCore(c.PortalItem));

        // <summary>
        // Gets or sets the service filter used to specify what data will be returned by the stream layer or service.
        // </summary>
        // <remarks>
        // <para>
        // A service filter is expressed as an <see cref="ArcGISStreamServiceFilter"/>. The
        // <see cref="ArcGISStreamServiceFilter"/> is a collection of <see cref="ArcGISStreamServiceFilterParameters"/>
        // to filter on specific track, geometry or attributes of the stream layer or service data.
        // </para>
        // </remarks>
        public ArcGISStreamServiceFilter? Filter
        {
            // The first read wraps the core filter and caches it, so later reads return the same
            // wrapper instance.
            get => RuntimeLazy.Get(ref _lazyFilter, ref _lazyFilterInitialized, _thisLock, CoreArcGISStreamService, (c) => ArcGISStreamServiceFilter.CreateFromCore(c.Filter));
            set
            {
                // The core update and the cache update happen under one lock, so a concurrent
                // getter never sees a cached filter that differs from the one on the core object.
                lock (_thisLock)
                {
                    CoreArcGISStreamService.Filter = value?.CoreArcGISStreamServiceFilter;
                    // The caller's instance is cached and the flag is set, so the getter returns
                    // this object instead of re-wrapping the core filter. Assigning null clears
                    // the core filter and caches null.
                    _lazyFilter = value;
                    _lazyFilterInitialized = true;
                }
            }
        }

        // <summary>Gets details about the stream layer or service used to create the <see cref="ArcGISStreamService"/>.</summary>
        // <remarks>
        // <para>
        // <see cref="ServiceInfo"/> provides access to the stream layer or service resource, which maintains the original resource properties.
        // </para>
        // </remarks>
        public ArcGISStreamServiceInfo? ServiceInfo => RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, CoreArcGISStreamService, (c) => ArcGISStreamServiceInfo.CreateFromCore(c.ServiceInfo));

        #endregion
        #region Members

        /// <summary>
        /// Loading fills in details on the core object, so cached values read before load may be
        /// stale.
        /// </summary>
        private protected override void OnDynamicEntityDataSourceLoaded()
        {
            lock (_thisLock)
            {
                // ServiceInfo is read again from the core on next access. That builds a new
                // ArcGISStreamServiceInfo whose own caches are empty.
                _lazyServiceInfoInitialized = false;
                // PortalItem is read under _thisLock, and RuntimeLazy is given the same lock. C#
                // locks are re-entrant on one thread, so this nested read does not deadlock.
                if (PortalItem != null)
                {
                    // Source is re-read only for a service created from a portal item. A service
                    // built from a URL keeps its cached Source.
                    _lazySourceInitialized = false;
                }
            }
            // The base handler runs after the lock is released, so it is not called while
            // _thisLock is held.
            base.OnDynamicEntityDataSourceLoaded();
        }
        #endregion
    }
}
