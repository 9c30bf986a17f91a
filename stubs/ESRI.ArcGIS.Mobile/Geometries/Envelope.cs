// Stand-in for the mobile GIS SDK: Envelope (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// An axis-aligned rectangle in map units. An empty envelope holds NaN bounds.
    /// </summary>
    public class Envelope : Geometry
    {
        public Envelope()
        {
            XMin = XMax = YMin = YMax = double.NaN;
        }

        public Envelope(double xMin, double yMin, double xMax, double yMax)
        {
            Initialize(xMin, yMin, xMax, yMax);
        }

        public Envelope(Coordinate lowerLeft, Coordinate upperRight)
            : this(lowerLeft.X, lowerLeft.Y, upperRight.X, upperRight.Y)
        {
        }

        public Envelope(Coordinate center, double width, double height)
            : this(center.X - width / 2, center.Y - height / 2, center.X + width / 2, center.Y + height / 2)
        {
        }

        public Envelope(Envelope envelope)
        {
            XMin = envelope.XMin;
            YMin = envelope.YMin;
            XMax = envelope.XMax;
            YMax = envelope.YMax;
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Envelope; }
        }

        public double XMin { get; set; }
        public double YMin { get; set; }
        public double XMax { get; set; }
        public double YMax { get; set; }

        /// <summary>
        /// The envelope as a polygon: its four corners, clockwise from the lower left.
        /// </summary>
        public Polygon ToPolygon()
        {
            CoordinateCollection ring = new CoordinateCollection();
            ring.Add(new Coordinate(XMin, YMin));
            ring.Add(new Coordinate(XMin, YMax));
            ring.Add(new Coordinate(XMax, YMax));
            ring.Add(new Coordinate(XMax, YMin));
            return new Polygon(ring);
        }

        public double Width
        {
            get { return XMax - XMin; }
        }

        public double Height
        {
            get { return YMax - YMin; }
        }

        public Coordinate Center
        {
            get { return new Coordinate((XMin + XMax) / 2, (YMin + YMax) / 2); }
        }

        public override bool IsEmpty
        {
            get { return double.IsNaN(XMin) || double.IsNaN(YMin) || double.IsNaN(XMax) || double.IsNaN(YMax); }
        }

        public override bool IsValid
        {
            get { return !IsEmpty; }
        }

        public override Envelope Extent
        {
            get { return new Envelope(this); }
        }

        public void Initialize(double xMin, double yMin, double xMax, double yMax)
        {
            XMin = Math.Min(xMin, xMax);
            XMax = Math.Max(xMin, xMax);
            YMin = Math.Min(yMin, yMax);
            YMax = Math.Max(yMin, yMax);
        }

        /// <summary>
        /// Grows the envelope to take in a coordinate.
        /// </summary>
        public void Include(Coordinate c)
        {
            if (c == null || c.IsEmpty)
                return;
            if (IsEmpty)
            {
                Initialize(c.X, c.Y, c.X, c.Y);
                return;
            }
            XMin = Math.Min(XMin, c.X);
            YMin = Math.Min(YMin, c.Y);
            XMax = Math.Max(XMax, c.X);
            YMax = Math.Max(YMax, c.Y);
        }

        /// <summary>
        /// Smallest envelope holding this one and another.
        /// </summary>
        public Envelope Union(Envelope other)
        {
            Envelope result = new Envelope(this);
            if (other != null && !other.IsEmpty)
            {
                result.Include(new Coordinate(other.XMin, other.YMin));
                result.Include(new Coordinate(other.XMax, other.YMax));
            }
            return result;
        }

        /// <summary>
        /// Smallest envelope holding this one and a coordinate.
        /// </summary>
        public Envelope Union(Coordinate coordinate)
        {
            Envelope result = new Envelope(this);
            if (coordinate != null)
                result.Include(coordinate);
            return result;
        }

        public bool Contains(Coordinate c)
        {
            return !IsEmpty && c != null && c.X >= XMin && c.X <= XMax && c.Y >= YMin && c.Y <= YMax;
        }

        public bool Contains(Envelope other)
        {
            return !IsEmpty && other != null && !other.IsEmpty &&
                other.XMin >= XMin && other.XMax <= XMax && other.YMin >= YMin && other.YMax <= YMax;
        }

        public bool Contains(Geometry geometry)
        {
            return geometry != null && Contains(geometry.Extent);
        }

        /// <summary>
        /// Copy scaled about the center by a factor.
        /// </summary>
        /// <summary>
        /// The envelope grown by dx on the left and right and by dy at the bottom and top.
        /// </summary>
        public Envelope Resize(double dx, double dy)
        {
            return new Envelope(XMin - dx, YMin - dy, XMax + dx, YMax + dy);
        }

        public void Initialize(Envelope envelope)
        {
            Initialize(envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
        }

        public Coordinate GetCenter()
        {
            return Center;
        }

        public Envelope Resize(double factor)
        {
            return new Envelope(Center, Width * factor, Height * factor);
        }

        /// <summary>
        /// Copy of the same size centered on a coordinate.
        /// </summary>
        public Envelope CenterAt(Coordinate center)
        {
            return new Envelope(center, Width, Height);
        }

        /// <summary>
        /// Copy moved by an offset.
        /// </summary>
        public Envelope Offset(double dx, double dy)
        {
            return new Envelope(XMin + dx, YMin + dy, XMax + dx, YMax + dy);
        }

        public new Envelope Clone()
        {
            return new Envelope(this);
        }

        protected override void CopyTo(Geometry copy)
        {
            Envelope target = (Envelope)copy;
            target.XMin = XMin;
            target.YMin = YMin;
            target.XMax = XMax;
            target.YMax = YMax;
        }

        public override bool Intersects(Envelope envelope)
        {
            return !IsEmpty && envelope != null && !envelope.IsEmpty &&
                XMin <= envelope.XMax && XMax >= envelope.XMin && YMin <= envelope.YMax && YMax >= envelope.YMin;
        }
    }
}
