using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Base class of the geometries of the 10.2 line. Written from its callers: each geometry
    /// keeps its values managed and makes its native geometry (<see cref="CreateCoreGeometry"/>)
    /// only when a native caller asks for it; geometries read from and write to the REST JSON
    /// form themselves.
    /// </summary>
    public abstract class Geometry
    {
        internal ICoreGeometry m_coreGeometry;

        private SpatialReference _spatialReference;

        internal Geometry()
        {
        }

        /// <summary>
        /// Gets the spatial reference of the geometry.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get { return _spatialReference; }
            internal set { _spatialReference = value; }
        }

        public abstract GeometryType GeometryType { get; }

        public abstract Envelope Extent { get; }

        public abstract bool IsEmpty { get; }

        public virtual bool HasZ
        {
            get { return false; }
        }

        public virtual bool HasM
        {
            get { return false; }
        }

        /// <summary>
        /// Raised when the values of a mutable geometry change.
        /// </summary>
        internal event EventHandler Changed;

        internal void RaiseChanged()
        {
            var changed = Changed;
            if (changed != null)
            {
                changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns a copy of the geometry.
        /// </summary>
        public virtual Geometry Clone()
        {
            return FromJson(ToJson());
        }

        /// <summary>
        /// Makes the native geometry from the managed values.
        /// </summary>
        internal abstract ICoreGeometry CreateCoreGeometry();

        internal void SetCoreGeometry(ICoreGeometry coreGeometry)
        {
            m_coreGeometry = coreGeometry;
        }

        /// <summary>
        /// Gets the native spatial reference of the geometry, or null when it has none.
        /// </summary>
        internal CoreSpatialReference GetCoreSpatialReference()
        {
            return SpatialReference != null ? SpatialReference.GetCoreSpatialReference() : null;
        }

        internal ICoreGeometry GetCoreGeometry()
        {
            if (m_coreGeometry == null)
            {
                ArcGISRuntimeEnvironment.Initialize();
                m_coreGeometry = CreateCoreGeometry();
            }
            return m_coreGeometry;
        }

        /// <summary>
        /// Wraps a native geometry in the managed geometry of its kind.
        /// </summary>
        internal static Geometry CreateFromCoreGeometry(ICoreGeometry coreGeometry, SpatialReference spatialReference)
        {
            if (coreGeometry == null)
            {
                return null;
            }
            Geometry result;
            if (coreGeometry is CorePoint)
            {
                result = new MapPoint((CorePoint)coreGeometry, spatialReference);
            }
            else if (coreGeometry is CoreEnvelope)
            {
                result = new Envelope((CoreEnvelope)coreGeometry, spatialReference);
            }
            else if (coreGeometry is CoreMultipoint)
            {
                result = new Multipoint((CoreMultipoint)coreGeometry, spatialReference);
            }
            else if (coreGeometry is CorePolygon)
            {
                result = new Polygon(Multipart.ReadCoreParts((CoreMultipartGeometry)coreGeometry, spatialReference), spatialReference);
            }
            else if (coreGeometry is CorePolyline)
            {
                result = new Polyline(Multipart.ReadCoreParts((CoreMultipartGeometry)coreGeometry, spatialReference), spatialReference);
            }
            else
            {
                throw new NotSupportedException(coreGeometry.GetType().Name);
            }
            result.m_coreGeometry = coreGeometry;
            return result;
        }

        /// <summary>
        /// Writes the geometry in its REST JSON form, with its spatial reference.
        /// </summary>
        public string ToJson()
        {
            var writer = new JsonWriter();
            writer.StartObject();
            WriteJsonMembers(writer);
            if (SpatialReference != null)
            {
                writer.StartProperty("spatialReference");
                SpatialReference.WriteJson(writer);
            }
            writer.EndObject();
            return writer.ToString();
        }

        /// <summary>
        /// Writes the members of the geometry's JSON object.
        /// </summary>
        internal abstract void WriteJsonMembers(JsonWriter writer);

        /// <summary>
        /// Reads a geometry from its REST JSON form; the kind is told by its members
        /// (x/y, xmin..., points, paths, rings).
        /// </summary>
        public static Geometry FromJson(string json)
        {
            return FromJson(json, null);
        }

        /// <summary>
        /// Reads a geometry from its REST JSON form; <paramref name="spatialReference"/> is taken
        /// when the JSON names none.
        /// </summary>
        public static Geometry FromJson(string json, SpatialReference spatialReference)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return FromDictionary(new JsonDictionary(json), spatialReference);
        }

        internal static Geometry FromDictionary(IDictionary<string, object> d, SpatialReference spatialReference = null)
        {
            if (d == null)
            {
                return null;
            }
            object value;
            SpatialReference sr = d.TryGetValue("spatialReference", out value)
                ? SpatialReference.FromDictionary(value as IDictionary<string, object>) ?? spatialReference
                : spatialReference;
            if (d.ContainsKey("x"))
            {
                return new MapPoint(ReadDouble(d, "x"), ReadDouble(d, "y"), ReadDouble(d, "z"), ReadDouble(d, "m"), sr);
            }
            if (d.ContainsKey("xmin"))
            {
                return new Envelope(ReadDouble(d, "xmin"), ReadDouble(d, "ymin"), ReadDouble(d, "xmax"), ReadDouble(d, "ymax"), sr)
                    .WithZM(ReadDouble(d, "zmin"), ReadDouble(d, "zmax"), ReadDouble(d, "mmin"), ReadDouble(d, "mmax"));
            }
            bool hasZ = d.TryGetValue("hasZ", out value) && value is bool && (bool)value;
            bool hasM = d.TryGetValue("hasM", out value) && value is bool && (bool)value;
            if (d.TryGetValue("points", out value))
            {
                return new Multipoint(ReadPoints(value, hasZ, hasM, sr), sr);
            }
            if (d.TryGetValue("paths", out value))
            {
                return new Polyline(ReadParts(value, hasZ, hasM, sr), sr);
            }
            if (d.TryGetValue("rings", out value))
            {
                return new Polygon(ReadParts(value, hasZ, hasM, sr), sr);
            }
            return null;
        }

        private static IEnumerable<IEnumerable<MapPoint>> ReadParts(object value, bool hasZ, bool hasM, SpatialReference sr)
        {
            var parts = new List<IEnumerable<MapPoint>>();
            var list = value as System.Collections.IEnumerable;
            if (list != null)
            {
                foreach (object part in list)
                {
                    parts.Add(ReadPoints(part, hasZ, hasM, sr));
                }
            }
            return parts;
        }

        private static List<MapPoint> ReadPoints(object value, bool hasZ, bool hasM, SpatialReference sr)
        {
            var points = new List<MapPoint>();
            var list = value as System.Collections.IEnumerable;
            if (list == null)
            {
                return points;
            }
            foreach (object item in list)
            {
                var coords = ((System.Collections.IEnumerable)item).Cast<object>().Select(ToDouble).ToArray();
                double z = double.NaN, m = double.NaN;
                if (hasZ && coords.Length > 2)
                {
                    z = coords[2];
                }
                if (hasM && coords.Length > (hasZ ? 3 : 2))
                {
                    m = coords[hasZ ? 3 : 2];
                }
                points.Add(new MapPoint(coords[0], coords[1], z, m, sr));
            }
            return points;
        }

        internal static double ReadDouble(IDictionary<string, object> d, string key)
        {
            object value;
            return d.TryGetValue(key, out value) ? ToDouble(value) : double.NaN;
        }

        internal static double ToDouble(object value)
        {
            if (value == null)
            {
                return double.NaN;
            }
            var s = value as string;
            if (s != null)
            {
                return s == "NaN" ? double.NaN : double.Parse(s, CultureInfo.InvariantCulture);
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns one coordinate array [x, y(, z)(, m)].
        /// </summary>
        internal static List<object> ToCoordinateArray(double x, double y, double z, double m, bool hasZ, bool hasM)
        {
            var values = new List<object> { x, y };
            if (hasZ)
            {
                values.Add(double.IsNaN(z) ? 0.0 : z);
            }
            if (hasM)
            {
                values.Add(double.IsNaN(m) ? (object)null : m);
            }
            return values;
        }
    }
}
