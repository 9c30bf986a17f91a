using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// A floor facility.
    /// </summary>
    /// <remarks>A floor facility. This contains levels and is contained by a <see cref="FloorSite"/>.</remarks>
    public sealed class FloorFacility : ICoreInstanceOwner
    {
        /// <summary>
        /// Guards the lazily built Geometry and Levels values.
        /// </summary>
        private readonly object _thisLock = new object();

        private FloorFacility(CoreFloorFacility coreFacility)
        {
            // Registers this wrapper as the owner of the core facility. Instances are made only
            // through the factory given to CreateInstanceOwner.
            coreFacility.SetInstanceOwner(this);
            CoreFacility = coreFacility;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreFacility")]
        internal static FloorFacility? CreateFromCore(CoreFloorFacility? coreFacility)
        {
            // A null core gives null. The constructor is handed to the core's CreateInstanceOwner
            // rather than called directly.
            return coreFacility?.CreateInstanceOwner(cf => new FloorFacility(cf));
        }

        internal CoreFloorFacility CoreFacility { get; }

        private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
        /// <summary>
        /// Records whether Geometry has been read, kept apart from the field's null state.
        /// </summary>
        private bool _lazyGeometryInitialized = false;
        /// <summary>
        /// Gets the geometry of the facility.
        /// </summary>
        public Esri.ArcGISRuntime.Geometry.Geometry Geometry => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized,
                                                    _thisLock, CoreFacility, cf => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(cf.Geometry)!);

        /// <summary>
        /// The unique ID of the facility.
        /// </summary>
        public string FacilityId => CoreFacility.FacilityId;

        /// <summary>
        /// A list of wrapped levels, built on first read under _thisLock.
        /// </summary>
        private System.Collections.Generic.IReadOnlyList<FloorLevel>? _lazyLevels;
        /// <summary>
        /// A list of the floor levels contained in this facility.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<FloorLevel> Levels => RuntimeLazy.GetNonNull(ref _lazyLevels, _thisLock, CoreFacility, 
                                                                                                      static cf => cf.Levels.AsReadOnlyListFloorLevel());

        /// <summary>
        /// The name of the facility.
        /// </summary>
        public string Name => CoreFacility.Name;

        /// <summary>
        /// The <see cref="FloorSite"/> that the facility belongs to.
        /// </summary>
        public FloorSite Site => FloorSite.CreateFromCore(CoreFacility.Site)!;
    }
}
