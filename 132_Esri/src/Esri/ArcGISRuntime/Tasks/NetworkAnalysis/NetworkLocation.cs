using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Describes the position of an input, such as a route stop or incident, on a network element (such as a network line or edge).
    /// The position consists of a network element ID, one or more network attributes, and a position percentage along the element.
    /// </summary>
    public sealed class NetworkLocation
    {
        private readonly CoreNetworkLocation _coreReference;

        internal CoreNetworkLocation CoreNetworkLocation => _coreReference;

        /// <summary>
        /// Guards the SourceObjectPosition cache and its setter.
        /// </summary>
        private readonly object _thisLock = new object();

        private NetworkLocation(CoreNetworkLocation coreNetworkLocation)
        {
            _coreReference = coreNetworkLocation;
        }

        /// <summary>
        /// Wraps an existing engine location, while the public constructor creates a new one.
        /// Either way the core reference is set once and is never null afterwards.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreNetworkLocation))]
        internal static NetworkLocation? CreateFromCore(CoreNetworkLocation? coreNetworkLocation)
        {;
            if (coreNetworkLocation is null)
            {
                return null;
            }
            return new NetworkLocation(coreNetworkLocation);
        }

        /// <summary>
        /// Creates a new instance of a network location.
        /// </summary>
        public NetworkLocation() : this(new CoreNetworkLocation())
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the location is on the right side of the source feature.
        /// </summary>
        /// <remarks>
        /// If true, the source is logically to the right when facing the same direction as the network feature being edited.
        /// Note: For the methods SourceFeatureAtPoint() and SnappedFeatureAtPoint() on the network dataset, the value is always False.
        /// </remarks>
        public bool OnRightSideOfSource
        {
            get => CoreNetworkLocation.OnRightSideOfSource;
            set => CoreNetworkLocation.OnRightSideOfSource = value;
        }

        /// <summary>
        /// Gets or sets the name of the source.
        /// </summary>
        public string? SourceName
        {
            get => CoreNetworkLocation.SourceName;
            set => CoreNetworkLocation.SourceName = value;
        }

        private SourceObjectPosition? _sourceObjectPosition = null;
        /// <summary>
        /// Marks the cache as filled even when the position is null, so a null is not read again on
        /// each access.
        /// </summary>
        private bool _sourceObjectPositionInitialized = false;

        /// <summary>
        /// Gets or sets the source's geometry represented by <see cref="SourceObjectPosition"/>.
        /// </summary>
        public SourceObjectPosition? SourceObjectPosition
        {
            get => RuntimeLazy.Get(ref _sourceObjectPosition, ref _sourceObjectPositionInitialized, _thisLock, CoreNetworkLocation, c => NetworkAnalysis.SourceObjectPosition.CreateFromCore(c.SourceObjectPosition));
            set
            {
                // The engine value and the cache are written together, so changes made through
                // this property keep both in step. After a set, reads return the very instance
                // that was assigned.
                lock (_thisLock)
                {
                    CoreNetworkLocation.SourceObjectPosition = value?.CoreSourceObjectPosition;
                    _sourceObjectPosition = value;
                    _sourceObjectPositionInitialized = true;
                }
            }
        }
    }
}
