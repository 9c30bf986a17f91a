/*
 * Builds polylines on the shared multipart storage: the single-list constructors wrap the points
 * as one part, and every constructor ends in the Multipart one, which checks points and settles
 * the spatial reference. Clone rebuilds from the part points, a native polyline is filled part by
 * part, and the JSON members carry the parts as paths.
 */
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A polyline of one or more parts ("paths" in its JSON form). Written from its callers; immutable.
    /// </summary>
    public sealed class Polyline : Multipart
    {
        public Polyline(IEnumerable<MapPoint> points)
            : this(new[] { points }, null)
        {
        }

        public Polyline(IEnumerable<MapPoint> points, SpatialReference spatialReference)
            : this(new[] { points }, spatialReference)
        {
        }

        public Polyline(IEnumerable<IEnumerable<MapPoint>> parts)
            : this(parts, null)
        {
        }

        public Polyline(IEnumerable<IEnumerable<MapPoint>> parts, SpatialReference spatialReference)
            : base(parts, spatialReference)
        {
        }

        internal Polyline(CorePolyline coreGeometry, SpatialReference spatialReference)
            : base(coreGeometry, spatialReference)
        {
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Polyline; }
        }

        public override Geometry Clone()
        {
            return new Polyline(GetPartPoints(), SpatialReference);
        }

        internal override ICoreGeometry CreateCoreGeometry()
        {
            // The core polyline is created with the count from Parts, then filled with one part
            // for each stored part size.
            var core = new CorePolyline(Parts.Count);
            FillCoreGeometry(core);
            return core;
        }

        internal override void WriteJsonMembers(JsonWriter writer)
        {
            WritePartsJson(writer, "paths");
        }
    }
}
