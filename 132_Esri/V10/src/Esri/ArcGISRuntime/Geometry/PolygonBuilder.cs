using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Builds a polygon from editable parts. Written from its callers (the editor, its draw
    /// shapes): the parts are live, so a change through them changes the result.
    /// </summary>
    public sealed class PolygonBuilder
    {
        public PolygonBuilder(SpatialReference spatialReference)
        {
            Parts = new PartCollection(spatialReference);
        }

        public PolygonBuilder(Polygon polygon)
        {
            Parts = polygon == null ? new PartCollection() : new PartCollection(polygon.GetPartPoints(), polygon.SpatialReference);
        }

        public PolygonBuilder(IEnumerable<MapPoint> points, SpatialReference spatialReference)
        {
            Parts = new PartCollection(points, spatialReference);
        }

        public PolygonBuilder(IEnumerable<IEnumerable<MapPoint>> parts, SpatialReference spatialReference)
        {
            Parts = new PartCollection(parts, spatialReference);
        }

        /// <summary>Gets the parts of the polygon being built.</summary>
        public PartCollection Parts { get; private set; }

        /// <summary>Gets the spatial reference of the polygon being built.</summary>
        public SpatialReference SpatialReference
        {
            get { return Parts.SpatialReference; }
        }

        /// <summary>Makes the polygon of the current parts.</summary>
        public Polygon ToGeometry()
        {
            return new Polygon(Parts.GetPartsAsPoints(), Parts.SpatialReference);
        }
    }
}
