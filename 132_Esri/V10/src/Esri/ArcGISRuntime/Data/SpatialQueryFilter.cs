using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A query filter with a geometry the features must meet in the given spatial relationship.
    /// </summary>
    /// <remarks>Written from its callers (ShapefileTable, the service feature table).</remarks>
    public class SpatialQueryFilter : QueryFilter
    {
        public SpatialQueryFilter()
        {
            SpatialRelationship = SpatialRelationship.Intersects;
        }

        /// <summary>
        /// Gets or sets the geometry the features are tested against.
        /// </summary>
        public Geometry.Geometry Geometry { get; set; }

        /// <summary>
        /// Gets or sets the relationship the features must have with the geometry.
        /// </summary>
        public SpatialRelationship SpatialRelationship { get; set; }

        internal override CoreQueryFilter AsCoreFilter()
        {
            return new CoreQueryFilter(WhereClause, "*", MaximumRows, Geometry != null ? Geometry.GetCoreGeometry() : null);
        }
    }
}
