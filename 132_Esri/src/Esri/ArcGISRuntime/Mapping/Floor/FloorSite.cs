using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// A floor site.
    /// </summary>
    /// <remarks>A floor site, containing one or more floor facilities.</remarks>
    public sealed class FloorSite : ICoreInstanceOwner
    {
        /// <summary>
        /// Guards the lazily built Facilities and Geometry values.
        /// </summary>
        private readonly object _thisLock = new object();

        private FloorSite(CoreFloorSite coreSite)
        {
            // Registers this wrapper as the owner of the core site. Instances are made only
            // through the factory given to CreateInstanceOwner.
            coreSite.SetInstanceOwner(this);
            CoreSite = coreSite;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSite")]
        internal static FloorSite? CreateFromCore(CoreFloorSite? coreSite)
        {
            // A null core gives null. The constructor is handed to the core's CreateInstanceOwner
            // rather than called directly.
            return coreSite?.CreateInstanceOwner(cs => new FloorSite(cs));
        }

        internal CoreFloorSite CoreSite { get; }

        private System.Collections.Generic.IReadOnlyList<FloorFacility>? _lazyFacilities;
        /// <summary>
        /// A list of floor facilities that belong to this site.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<FloorFacility> Facilities => RuntimeLazy.GetNonNull(ref _lazyFacilities, _thisLock, CoreSite, 
                                                                                                             static cs => cs.Facilities.AsReadOnlyListFloorFacility());

        private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
        /// <summary>
        /// Records whether Geometry has been read, kept apart from the field's null state.
        /// </summary>
        private bool _lazyGeometryInitialized = false;
        /// <summary>
        /// Geometry of the floor site.
        /// </summary>
        public Esri.ArcGISRuntime.Geometry.Geometry Geometry => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized,
                                                    _thisLock, CoreSite, cs => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(cs.Geometry)!);

        /// <summary>
        /// The unique ID for the site.
        /// </summary>
        public string SiteId => CoreSite.SiteId;

        /// <summary>
        /// The name of the floor site.
        /// </summary>
        public string Name => CoreSite.Name;
    }
}
