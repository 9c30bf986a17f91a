/*
 * Builds polygons on the shared multipart storage: the single-list constructors wrap the points as
 * one part, and every constructor ends in the Multipart one, which checks points and settles the
 * spatial reference. Clone rebuilds from the part points, a native polygon is filled part by part,
 * and the JSON members carry the parts as rings.
 */
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A polygon of one or more parts ("rings" in its JSON form). Written from its callers; immutable.
    /// </summary>
    public sealed class Polygon : Multipart
    {
        public Polygon(IEnumerable<MapPoint> points)
            : this(new[] { points }, null)
        {
        }

        public Polygon(IEnumerable<MapPoint> points, SpatialReference spatialReference)
            : this(new[] { points }, spatialReference)
        {
        }

        public Polygon(IEnumerable<IEnumerable<MapPoint>> parts)
            : this(parts, null)
        {
        }

        public Polygon(IEnumerable<IEnumerable<MapPoint>> parts, SpatialReference spatialReference)
            : base(parts, spatialReference)
        {
        }

        internal Polygon(CorePolygon coreGeometry, SpatialReference spatialReference)
            : base(coreGeometry, spatialReference)
        {
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Polygon; }
        }

        public override Geometry Clone()
        {
            return new Polygon(GetPartPoints(), SpatialReference);
        }

        internal override ICoreGeometry CreateCoreGeometry()
        {
            // The core polygon is created with the count from Parts, then filled with one part for
            // each stored part size.
            var core = new CorePolygon(Parts.Count);
            FillCoreGeometry(core);
            return core;
        }

        internal override void WriteJsonMembers(JsonWriter writer)
        {
            WritePartsJson(writer, "rings");
        }
    }
}
