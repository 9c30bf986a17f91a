/*
 * Keeps a multipoint as a read-only list of map points, rebased on one spatial reference when
 * built from managed points, or rebuilt from the flat coordinate arrays of a native multipoint.
 * HasZ and HasM are worked out from the points on each call, and the same points feed the extent,
 * the flat arrays for a new native multipoint and the JSON points array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A set of unconnected points ("points" in its JSON form). Written from its callers
    /// (the geometry readers of the native core and of the REST results); immutable.
    /// </summary>
    public sealed class Multipoint : Geometry
    {
        private readonly IReadOnlyList<MapPoint> _points;

        public Multipoint(IEnumerable<MapPoint> points)
            : this(points, null)
        {
        }

        public Multipoint(IEnumerable<MapPoint> points, SpatialReference spatialReference)
        {
            // The points are listed once so a lazy sequence is not enumerated twice; a null
            // argument throws.
            var list = (points ?? throw new ArgumentNullException("points")).ToList();
            SpatialReference sr = spatialReference;
            int count;
            // sr becomes the given reference, or the first point's when none was given, and a
            // point in a different one throws; every point is then rebased on sr.
            PointCollection.CheckPoints(list, ref sr, out count);
            _points = list.Select(p => p.GetWithSpatialReference(sr)).ToList().AsReadOnly();
            SpatialReference = sr;
        }

        internal Multipoint(CoreMultipoint coreMultipoint, SpatialReference spatialReference)
        {
            bool hasZ, hasM, isEmpty;
            int total;
            coreMultipoint.GetMultipointInfo(out hasZ, out hasM, out isEmpty, out total);
            // An empty core multipoint gives zero-length arrays; the Z and M arrays match that
            // length and exist only when flagged, and GetPoints is skipped when there is nothing
            // to read.
            var xy = new CoreCoordinate2D[isEmpty ? 0 : total];
            double[] z = hasZ ? new double[xy.Length] : null;
            double[] m = hasM ? new double[xy.Length] : null;
            if (xy.Length > 0)
            {
                coreMultipoint.GetPoints(xy, z, m);
            }
            _points = xy.Select((p, i) => new MapPoint(p.X, p.Y, z != null ? z[i] : double.NaN, m != null ? m[i] : double.NaN, spatialReference)).ToList().AsReadOnly();
            SpatialReference = spatialReference;
            // The native multipoint is kept so it need not be built again.
            m_coreGeometry = coreMultipoint;
        }

        /// <summary>
        /// Gets the points.
        /// </summary>
        public IReadOnlyList<MapPoint> Points
        {
            get { return _points; }
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Multipoint; }
        }

        public override bool HasZ
        {
            // Scans the points on every call and is true as soon as any one has Z.
            get { return _points.Any(p => p.HasZ); }
        }

        public override bool HasM
        {
            get { return _points.Any(p => p.HasM); }
        }

        public override bool IsEmpty
        {
            get { return _points.Count == 0; }
        }

        public override Envelope Extent
        {
            get
            {
                if (IsEmpty)
                {
                    return new Envelope(double.NaN, double.NaN, double.NaN, double.NaN, SpatialReference);
                }
                var env = new Envelope(_points.Min(p => p.X), _points.Min(p => p.Y), _points.Max(p => p.X), _points.Max(p => p.Y), SpatialReference);
                // Only the Z range is added, and only when some point has Z; the M range stays
                // NaN.
                return HasZ ? env.WithZM(_points.Min(p => p.Z), _points.Max(p => p.Z), double.NaN, double.NaN) : env;
            }
        }

        public override Geometry Clone()
        {
            return new Multipoint(_points, SpatialReference);
        }

        internal override ICoreGeometry CreateCoreGeometry()
        {
            var xy = _points.Select(p => p.GetCoreCoordinate2D()).ToArray();
            double[] z = HasZ ? _points.Select(p => p.Z).ToArray() : null;
            double[] m = HasM ? _points.Select(p => p.M).ToArray() : null;
            return new CoreMultipoint(xy, z, m, xy.Length);
        }

        internal override void WriteJsonMembers(JsonWriter writer)
        {
            // The flags are read once, so the header and every coordinate array agree and the
            // points are not scanned again for each point.
            bool hasZ = HasZ;
            bool hasM = HasM;
            if (hasZ)
            {
                writer.WriteProperty("hasZ", true);
            }
            if (hasM)
            {
                writer.WriteProperty("hasM", true);
            }
            writer.StartProperty("points");
            writer.WriteArrayValue(_points.Select(p => (object)ToCoordinateArray(p.X, p.Y, p.Z, p.M, hasZ, hasM)).ToList());
        }
    }
}
