// Written from its callers: the sketch editor's shape templates (DrawGeometryShape) and scale handles keep their points in it.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// An ordered list of points, handed on to a geometry builder.
    /// </summary>
    internal sealed class PointCollection : Collection<MapPoint>
    {
        public PointCollection()
        {
        }

        public PointCollection(IEnumerable<MapPoint> points) : base(new List<MapPoint>(points))
        {
        }
    }
}
