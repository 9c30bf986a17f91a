using System;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Brings a geometry of a wrap-around spatial reference (WGS 84, web mercator) back into the
    /// world around the central meridian: each point, or each path or ring as a whole (by its
    /// extent's center), is moved by whole world widths into -dateline..dateline. Geometries of
    /// other spatial references are returned as they are.
    /// </summary>
    internal static class Normalization
    {
        public static Geometry.Geometry Normalize(Geometry.Geometry geometry)
        {
            if (geometry == null || geometry.SpatialReference == null) return geometry;
            double dateline = geometry.SpatialReference.Dateline;
            if (double.IsNaN(dateline)) return geometry;
            double world = 2 * dateline;
            if (geometry is MapPoint)
            {
                var p = (MapPoint)geometry;
                return new MapPoint(Envelope.NormalizeX(p.X, dateline), p.Y, p.SpatialReference) { Z = p.Z, M = p.M };
            }
            if (geometry is MultiPoint)
                return new MultiPoint(((MultiPoint)geometry).Points.Select(p => new MapPoint(Envelope.NormalizeX(p.X, dateline), p.Y, p.SpatialReference) { Z = p.Z, M = p.M }), geometry.SpatialReference);
            if (geometry is Envelope)
            {
                var e = (Envelope)geometry;
                if (e.Width >= world) return e;
                double shift = Envelope.GetFrame(e.GetCenter().X, dateline) * world;
                return shift == 0 ? e : new Envelope(e.XMin - shift, e.YMin, e.XMax - shift, e.YMax) { SpatialReference = e.SpatialReference };
            }
            Func<PointCollection, PointCollection> part = pc =>
            {
                var extent = pc.GetEnvelope();
                if (extent == null) return pc;
                double shift = Envelope.GetFrame(extent.GetCenter().X, dateline) * world;
                return shift == 0 ? pc : pc.Offset(-shift, 0);
            };
            if (geometry is Polyline) return new Polyline(((Polyline)geometry).Paths.Where(pc => pc != null).Select(part), geometry.SpatialReference);
            if (geometry is Polygon) return new Polygon(((Polygon)geometry).Rings.Where(pc => pc != null).Select(part), geometry.SpatialReference);
            return geometry;
        }
    }
}
