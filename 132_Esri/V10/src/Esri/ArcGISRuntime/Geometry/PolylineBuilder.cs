using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Builds a polyline from editable parts. Written from its callers (the editor, its draw
    /// shapes): the parts are live, so a change through them changes the result.
    /// </summary>
    public sealed class PolylineBuilder
    {
        public PolylineBuilder(SpatialReference spatialReference)
        {
            Parts = new PartCollection(spatialReference);
        }

        public PolylineBuilder(Polyline polyline)
        {
            Parts = polyline == null ? new PartCollection() : new PartCollection(polyline.GetPartPoints(), polyline.SpatialReference);
        }

        public PolylineBuilder(IEnumerable<MapPoint> points, SpatialReference spatialReference)
        {
            Parts = new PartCollection(points, spatialReference);
        }

        public PolylineBuilder(IEnumerable<IEnumerable<MapPoint>> parts, SpatialReference spatialReference)
        {
            Parts = new PartCollection(parts, spatialReference);
        }

        /// <summary>Gets the parts of the polyline being built.</summary>
        public PartCollection Parts { get; private set; }

        /// <summary>Gets the spatial reference of the polyline being built.</summary>
        public SpatialReference SpatialReference
        {
            get { return Parts.SpatialReference; }
        }

        /// <summary>Makes the polyline of the current parts.</summary>
        public Polyline ToGeometry()
        {
            return new Polyline(Parts.GetPartsAsPoints(), Parts.SpatialReference);
        }
    }
}
