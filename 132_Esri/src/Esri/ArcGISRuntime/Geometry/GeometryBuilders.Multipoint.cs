using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Constructs a <see cref="Multipoint"/> by populating the attributes from an existing Multipoint, coordinates or collection of MapPoints.
    /// </summary>
    /// <example>
    /// | Method | Description |
    /// | --- | --- |
    /// | <see cref="MultipointBuilder.Points"/> | Gets the collection of <see cref="MapPoint">points</see> that define the multipoint. The collection contains both any existing points and any points added to it. For example, to create a copy of a point builder, you can construct a new builder from the points, or you can clear the existing points collection and add copies of the points. |
    /// | <see cref="ToGeometry"/> | The constructed geometry is a snapshot representation of the builder at the point this method is called. If changes are made to the builder, then this must be called again to return an updated geometry.  |
    /// </example>
    /// <seealso cref="Multipoint" />
    /// <seealso cref="SpatialReference" />
    public sealed class MultipointBuilder : GeometryBuilder<Multipoint>
    {
        /// <summary>
        /// The native multipoint builder holds the real point list. The Points wrapper and
        /// ToGeometry both read from it, so edits made through either are seen by the other.
        /// </summary>
        private readonly CoreMultipointBuilder _coreReference;
        /// <summary>
        /// Created on first access to Points and then reused, so repeated reads of Points return
        /// the same wrapper.
        /// </summary>
        private RuntimePointCollection _lazyPoints;

        internal CoreMultipointBuilder CoreMultipointBuilder => _coreReference;

        internal override CoreGeometryBuilder CoreGeometryBuilder => _coreReference;

        /// <summary>
        /// Private lock used only to guard the lazy creation of the points wrapper.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Every public constructor passes the same spatial reference to the native builder and to
        /// the base class.
        /// </summary>
        private MultipointBuilder(CoreMultipointBuilder coreBuilder, SpatialReference sr) : base(sr)
        {
            _coreReference = coreBuilder;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipointBuilder" /> class to an empty <see cref="MultipointBuilder" /> in the specified spatial reference.
        /// </summary>
        /// <param name="spatialReference">Spatial reference of the resulting geometry.</param>
        public MultipointBuilder(SpatialReference spatialReference)
            : this(new CoreMultipointBuilder(spatialReference?.CoreSpatialReference), spatialReference)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipointBuilder" /> class and
        /// populates the points from the points of an existing Multipoint.
        /// </summary>
        /// <param name="multipoint">Multipoint from which to take the spatial reference and points collection.
        /// </param>
        public MultipointBuilder(Multipoint multipoint)
            : this(new CoreMultipointBuilder(multipoint?.CoreMultipoint), multipoint?.SpatialReference)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipointBuilder" /> class and
        /// populates the points collection from the given <see cref="MapPoint" />s.
        /// </summary>
        /// <param name="points">
        /// <see cref="IEnumerable{MapPoint}" /> from which to take the points and spatial reference.
        /// </param>
        public MultipointBuilder(System.Collections.Generic.IEnumerable<MapPoint> points)
            : this(points, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipointBuilder" /> class,
        /// sets its spatial reference and populates its points from the existing collection of <see cref="MapPoint">points</see>.
        /// </summary>
        /// <param name="points">The collection of <see cref="MapPoint">points</see>to initialize the new multipoint builder.</param>
        /// <param name="spatialReference">The spatial reference of the new multipoint builder.</param>
        public MultipointBuilder(System.Collections.Generic.IEnumerable<MapPoint> points, SpatialReference spatialReference)
                    : this(new CoreMultipointBuilder(
                        Multipoint.ConstructFromPoints(points, ref spatialReference)), spatialReference)
        {
        }

        /// <summary>
        /// Gets the points collection of the multipoint builder.
        /// </summary>
        public System.Collections.Generic.IList<MapPoint> Points => RuntimeLazy.GetNonNull(ref _lazyPoints, _thisLock, CoreMultipointBuilder, (c) =>
        {
            // Wraps the native builder's live point collection, so changes made through the
            // returned list go straight into the builder rather than into a copy.
            return new RuntimePointCollection(c.Points);
        });

        /// <summary>
        /// Returns a new multipoint that is built from the builder type.
        /// </summary>
        /// <returns>A multipoint.</returns>
        public override Multipoint ToGeometry() => Multipoint.CreateFromCore((CoreMultipoint)_coreReference.ToGeometry(), true, SpatialReference);
    }
}
