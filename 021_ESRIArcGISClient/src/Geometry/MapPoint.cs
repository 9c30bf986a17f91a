using System;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// A point with X and Y coordinates (and optional Z and M values) in a spatial reference.
    /// </summary>
    [DataContract]
    public sealed class MapPoint : Geometry
    {
        private double x = double.NaN;
        private double y = double.NaN;
        private double z = double.NaN;
        private double m = double.NaN;

        /// <summary>
        /// Creates an empty point.
        /// </summary>
        public MapPoint() { }

        /// <summary>
        /// Creates a point at x, y.
        /// </summary>
        public MapPoint(double x, double y) { this.x = x; this.y = y; }

        /// <summary>
        /// Creates a point at x, y in the given spatial reference.
        /// </summary>
        public MapPoint(double x, double y, SpatialReference spatialReference) : this(x, y) { SpatialReference = spatialReference; }

        /// <summary>
        /// Creates a point at x, y with a z value, in the given spatial reference.
        /// </summary>
        public MapPoint(double x, double y, double z, SpatialReference spatialReference) : this(x, y, spatialReference) { this.z = z; }

        /// <summary>
        /// Creates a point at x, y with z and m values, in the given spatial reference.
        /// </summary>
        public MapPoint(double x, double y, double z, double m, SpatialReference spatialReference) : this(x, y, z, spatialReference) { this.m = m; }

        /// <summary>
        /// Gets or sets the X coordinate.
        /// </summary>
        [DataMember(Name = "x")]
        public double X
        {
            get { return x; }
            set { if (x != value) { x = value; raiseGeometryChanged(); } }
        }

        /// <summary>
        /// Gets or sets the Y coordinate.
        /// </summary>
        [DataMember(Name = "y")]
        public double Y
        {
            get { return y; }
            set { if (y != value) { y = value; raiseGeometryChanged(); } }
        }

        /// <summary>
        /// Gets or sets the Z value (NaN when not set).
        /// </summary>
        public double Z
        {
            get { return z; }
            set { if (!z.Equals(value)) { z = value; raiseGeometryChanged(); } }
        }

        /// <summary>
        /// Gets or sets the M value (NaN when not set).
        /// </summary>
        public double M
        {
            get { return m; }
            set { if (!m.Equals(value)) { m = value; raiseGeometryChanged(); } }
        }

        /// <summary>
        /// The extent of a point is a zero-size envelope at the point.
        /// </summary>
        public override Envelope Extent
        {
            get { return new Envelope(x, y, x, y) { SpatialReference = SpatialReference }; }
        }

        /// <summary>
        /// Creates a copy of this point.
        /// </summary>
        public MapPoint Clone()
        {
            return new MapPoint(x, y) { z = z, m = m, SpatialReference = SpatialReference == null ? null : SpatialReference.Clone() };
        }

        internal override Geometry Offset(double dx, double dy)
        {
            return new MapPoint(x + dx, y + dy) { z = z, m = m, SpatialReference = SpatialReference };
        }

        /// <summary>
        /// Returns the coordinates as "x,y".
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", x, y);
        }
    }
}
