/*
 * Keeps the vertices of polylines and polygons as one flat run of XY coordinates, with optional
 * parallel Z and M arrays and a list of part sizes that says how many consecutive vertices belong
 * to each part. Both constructors end in the point-list one; the native-core one first reads the
 * core parts into map points through ReadCoreParts. GetPartPoints and FillCoreGeometry walk the
 * part sizes with a running offset to cut the flat arrays back into parts for cloning, JSON output
 * and building a new native geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Base of polylines and polygons: parts made of points, kept as the flat coordinate arrays the
    /// native core takes. Written from its callers; immutable.
    /// </summary>
    public abstract class Multipart : Geometry
    {
        /// <summary>
        /// Vertices of all parts in order; where one part ends and the next begins comes only from
        /// _partSizes.
        /// </summary>
        private readonly CoreCoordinate2D[] _xy;
        /// <summary>
        /// Null when no point has Z; otherwise it holds one value per entry of _xy, as does _m for
        /// M.
        /// </summary>
        private readonly double[] _z;
        private readonly double[] _m;
        /// <summary>
        /// Number of vertices in each kept part; the sizes sum to _xy.Length.
        /// </summary>
        private readonly int[] _partSizes;

        internal Multipart(IEnumerable<IEnumerable<MapPoint>> parts, SpatialReference spatialReference)
        {
            if (parts == null)
            {
                throw new ArgumentNullException("parts");
            }
            // Each part is listed once so it can be enumerated again below; parts with no points
            // are dropped, so no zero size reaches _partSizes.
            var partLists = parts.Select(p => p.ToList()).Where(p => p.Count > 0).ToList();
            SpatialReference sr = spatialReference;
            // One sr is threaded through every part: the first point spatial reference found is
            // taken when none was given, and a differing one throws.
            foreach (var part in partLists)
            {
                int count;
                PointCollection.CheckPoints(part, ref sr, out count);
            }
            var all = partLists.SelectMany(p => p).ToList();
            _xy = all.Select(p => p.GetCoreCoordinate2D()).ToArray();
            // Z is kept for every vertex as soon as any single point has Z; M follows the same
            // rule.
            _z = all.Any(p => p.HasZ) ? all.Select(p => p.Z).ToArray() : null;
            _m = all.Any(p => p.HasM) ? all.Select(p => p.M).ToArray() : null;
            _partSizes = partLists.Select(p => p.Count).ToArray();
            SpatialReference = sr;
        }

        /// <summary>
        /// The core parts are read into map points and then flattened again by the other
        /// constructor; the native geometry is kept so it need not be built again.
        /// </summary>
        internal Multipart(CoreMultipartGeometry coreGeometry, SpatialReference spatialReference)
            : this(ReadCoreParts(coreGeometry, spatialReference), spatialReference)
        {
            m_coreGeometry = coreGeometry;
        }

        /// <summary>
        /// Gets the parts (paths or rings) as read-only segment collections.
        /// </summary>
        public ReadOnlyPartCollection Parts
        {
            // A new collection is built on each get from the shared arrays; the polygon flag tells
            // it whether the parts are rings.
            get { return new ReadOnlyPartCollection(_xy, _z, _m, _partSizes, SpatialReference, this is Polygon); }
        }

        public override bool HasZ
        {
            get { return _z != null; }
        }

        public override bool HasM
        {
            get { return _m != null; }
        }

        public override bool IsEmpty
        {
            get { return _xy.Length == 0; }
        }

        public override Envelope Extent
        {
            get
            {
                if (IsEmpty)
                {
                    return new Envelope(double.NaN, double.NaN, double.NaN, double.NaN, SpatialReference);
                }
                // The XY box spans every vertex of every part; Z and M ranges are added only when
                // those arrays exist, NaN otherwise.
                var env = new Envelope(_xy.Min(p => p.X), _xy.Min(p => p.Y), _xy.Max(p => p.X), _xy.Max(p => p.Y), SpatialReference);
                return env.WithZM(_z != null ? _z.Min() : double.NaN, _z != null ? _z.Max() : double.NaN,
                                  _m != null ? _m.Min() : double.NaN, _m != null ? _m.Max() : double.NaN);
            }
        }

        /// <summary>
        /// Gets the points of each part.
        /// </summary>
        internal IEnumerable<IEnumerable<MapPoint>> GetPartPoints()
        {
            // Parts are cut from the flat arrays by a running offset: sizes [3, 2] give vertices 0
            // to 2, then 3 to 4. The iterator is lazy, so points are made only as parts are
            // enumerated.
            int start = 0;
            foreach (int size in _partSizes)
            {
                var points = new List<MapPoint>(size);
                for (int i = start; i < start + size; i++)
                {
                    points.Add(new MapPoint(_xy[i].X, _xy[i].Y, _z != null ? _z[i] : double.NaN, _m != null ? _m[i] : double.NaN, SpatialReference));
                }
                start += size;
                yield return points;
            }
        }

        internal static List<List<MapPoint>> ReadCoreParts(CoreMultipartGeometry coreGeometry, SpatialReference spatialReference)
        {
            bool hasZ, hasM, isEmpty;
            // GetInfo gives the size of each part and the Z and M flags; an empty geometry or no
            // sizes yields an empty list.
            int[] sizes = coreGeometry.GetInfo(out hasZ, out hasM, out isEmpty);
            var parts = new List<List<MapPoint>>();
            if (isEmpty || sizes == null)
            {
                return parts;
            }
            int total = sizes.Sum();
            var xy = new CoreCoordinate2D[total];
            double[] z = hasZ ? new double[total] : null;
            double[] m = hasM ? new double[total] : null;
            // All vertices come out in one call into arrays sized by the total; Z and M arrays are
            // allocated only when flagged.
            coreGeometry.GetAllPoints(xy, z, m);
            int start = 0;
            foreach (int size in sizes)
            {
                var part = new List<MapPoint>(size);
                for (int i = start; i < start + size; i++)
                {
                    part.Add(new MapPoint(xy[i].X, xy[i].Y, z != null ? z[i] : double.NaN, m != null ? m[i] : double.NaN, spatialReference));
                }
                start += size;
                parts.Add(part);
            }
            return parts;
        }

        internal void FillCoreGeometry(CoreMultipartGeometry coreGeometry)
        {
            int start = 0;
            // Each part's slice is copied into its own arrays and added as one part, in the order
            // the parts were stored.
            foreach (int size in _partSizes)
            {
                var xy = new CoreCoordinate2D[size];
                Array.Copy(_xy, start, xy, 0, size);
                double[] z = null, m = null;
                if (_z != null)
                {
                    z = new double[size];
                    Array.Copy(_z, start, z, 0, size);
                }
                if (_m != null)
                {
                    m = new double[size];
                    Array.Copy(_m, start, m, 0, size);
                }
                coreGeometry.AddPart(xy, z, m, size);
                start += size;
            }
        }

        internal void WritePartsJson(JsonWriter writer, string name)
        {
            if (HasZ)
            {
                // The hasZ and hasM flags are written ahead of the parts property.
                writer.WriteProperty("hasZ", true);
            }
            if (HasM)
            {
                writer.WriteProperty("hasM", true);
            }
            writer.StartProperty(name);
            // Each part becomes a list of coordinate arrays, and every point is written with the
            // geometry's own HasZ and HasM flags.
            writer.WriteArrayValue(GetPartPoints()
                .Select(part => (object)part.Select(p => (object)ToCoordinateArray(p.X, p.Y, p.Z, p.M, HasZ, HasM)).ToList())
                .ToList());
        }
    }
}
