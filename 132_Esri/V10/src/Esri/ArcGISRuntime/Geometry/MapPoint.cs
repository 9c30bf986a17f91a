/*
 * Represents a point with X, Y and optional Z and M, where NaN marks a missing value and a NaN X
 * or Y makes the point empty. Coordinates are set only by constructors, so points never change.
 * The native point is built lazily by CreateCoreGeometry or kept from the one the point was read
 * from. JSON output leaves out missing Z and M, so reading it back gives NaN again.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A point: x, y and, where given, z and m (NaN when absent). Written from the callers of the
    /// 10.2 line; immutable.
    /// </summary>
    public sealed class MapPoint : Geometry
    {
        public MapPoint(double x, double y)
            : this(x, y, double.NaN, double.NaN, null)
        {
        }

        public MapPoint(double x, double y, SpatialReference spatialReference)
            : this(x, y, double.NaN, double.NaN, spatialReference)
        {
        }

        public MapPoint(double x, double y, double z)
            : this(x, y, z, double.NaN, null)
        {
        }

        public MapPoint(double x, double y, double z, SpatialReference spatialReference)
            : this(x, y, z, double.NaN, spatialReference)
        {
        }

        public MapPoint(double x, double y, double z, double m)
            : this(x, y, z, m, null)
        {
        }

        public MapPoint(double x, double y, double z, double m, SpatialReference spatialReference)
        {
            X = x;
            Y = y;
            Z = z;
            M = m;
            SpatialReference = spatialReference;
        }

        internal MapPoint(CorePoint corePoint, SpatialReference spatialReference)
        {
            double x, y, z, m;
            corePoint.GetPoint(out x, out y, out z, out m);
            X = x;
            Y = y;
            Z = z;
            M = m;
            SpatialReference = spatialReference;
            // Keeping the native point lets GetCoreGeometry return it instead of building a new
            // one.
            m_coreGeometry = corePoint;
        }

        public double X { get; private set; }

        public double Y { get; private set; }

        public double Z { get; private set; }

        public double M { get; private set; }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Point; }
        }

        public override bool HasZ
        {
            get { return !double.IsNaN(Z); }
        }

        public override bool HasM
        {
            get { return !double.IsNaN(M); }
        }

        public override bool IsEmpty
        {
            get { return double.IsNaN(X) || double.IsNaN(Y); }
        }

        public override Envelope Extent
        {
            // A zero-size envelope at the point, with Z and M as both minimum and maximum.
            get { return new Envelope(X, Y, X, Y, SpatialReference).WithZM(Z, Z, M, M); }
        }

        public override Geometry Clone()
        {
            // The copy carries no native point; one is built again when a native caller asks.
            return new MapPoint(X, Y, Z, M, SpatialReference);
        }

        /// <summary>
        /// Returns the same coordinates in another spatial reference (no projection).
        /// </summary>
        internal MapPoint GetWithSpatialReference(SpatialReference spatialReference)
        {
            // Reference equality only: an equal but distinct spatial reference object still yields
            // a new point.
            return ReferenceEquals(spatialReference, SpatialReference) ? this : new MapPoint(X, Y, Z, M, spatialReference);
        }

        /// <summary>
        /// Gets whether the other point has the same coordinates and spatial reference.
        /// </summary>
        public bool IsEqual(MapPoint other)
        {
            // A null other fails in IsEqualValues, which short-circuits before
            // other.SpatialReference is read.
            return IsEqualValues(other) && SpatialReference.AreEqual(SpatialReference, other.SpatialReference, false);
        }

        /// <summary>
        /// Compares the coordinates (NaN equals NaN), not the spatial reference.
        /// </summary>
        internal bool IsEqualValues(MapPoint other)
        {
            return other != null && SameValue(X, other.X) && SameValue(Y, other.Y) && SameValue(Z, other.Z) && SameValue(M, other.M);
        }

        private static bool SameValue(double a, double b)
        {
            // Equals, unlike ==, treats NaN as equal to NaN, so two points that both lack Z still
            // match.
            return a.Equals(b);
        }

        /// <summary>
        /// Reads a point from its JSON object ({"x", "y", "z", "m", "spatialReference"}); null
        /// when the object is no point.
        /// </summary>
        internal static new MapPoint FromDictionary(System.Collections.Generic.IDictionary<string, object> dictionary, SpatialReference spatialReference = null)
        {
            // The cast yields null when the dictionary is null or describes another kind of
            // geometry, such as an envelope.
            return Geometry.FromDictionary(dictionary, spatialReference) as MapPoint;
        }

        internal static MapPoint CreateFromCore(CorePoint corePoint, SpatialReference spatialReference)
        {
            return (MapPoint)CreateFromCoreGeometry(corePoint, spatialReference);
        }

        internal CoreCoordinate2D GetCoreCoordinate2D()
        {
            // Z and M are dropped; only the planar position goes to the native call.
            return new CoreCoordinate2D { X = X, Y = Y };
        }

        internal CoreCoordinate3D GetCoreCoordinate3D()
        {
            return new CoreCoordinate3D { X = X, Y = Y, Z = Z };
        }

        internal override ICoreGeometry CreateCoreGeometry()
        {
            // The three-argument constructor is used only when Z exists, and M is added
            // afterwards, so each of the four Z and M combinations gets its own native form.
            var core = HasZ ? new CorePoint(X, Y, Z) : new CorePoint(X, Y);
            if (HasM)
            {
                core.SetM(M);
            }
            return core;
        }

        internal override void WriteJsonMembers(JsonWriter writer)
        {
            if (IsEmpty)
            {
                writer.WriteProperty("x", "NaN");
                writer.WriteProperty("y", "NaN");
                return;
            }
            writer.WriteProperty("x", X);
            writer.WriteProperty("y", Y);
            // A missing Z or M is left out; reading it back finds no key and yields NaN.
            if (HasZ)
            {
                writer.WriteProperty("z", Z);
            }
            if (HasM)
            {
                writer.WriteProperty("m", M);
            }
        }
    }
}
