using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Helpers between the native core's coordinate structs and the managed geometries. Written
    /// from its callers; an empty struct is one whose values are NaN (CoreGeometryHelper's empty
    /// values).
    /// </summary>
    internal static class GeomUtils
    {
        internal static IList<MapPoint> CorePointArrayToListMapPoint(CoreCoordinate2D[] points, SpatialReference spatialReference)
        {
            if (points == null)
            {
                return new List<MapPoint>();
            }
            return points.Select(p => double.IsNaN(p.X) || double.IsNaN(p.Y) ? null : new MapPoint(p.X, p.Y, spatialReference)).ToList();
        }

        internal static bool IsEmptyPoint3DStruct(ref CoreCoordinate3D point)
        {
            return double.IsNaN(point.X) || double.IsNaN(point.Y);
        }

        internal static bool IsEmptyEnvelope3DStruct(ref CoreEnvelope3D envelope)
        {
            return double.IsNaN(envelope.XMin) || double.IsNaN(envelope.YMin) || double.IsNaN(envelope.XMax) || double.IsNaN(envelope.YMax);
        }

        internal static CoreEnvelope2D EmptyEnvelopeStruct()
        {
            return CoreGeometryHelper.get_empty_env_struct();
        }
    }
}
