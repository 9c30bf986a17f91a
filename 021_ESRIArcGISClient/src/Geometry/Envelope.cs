using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// An axis-aligned rectangle given by its minimum and maximum coordinates.
    /// </summary>
    [DataContract]
    public sealed class Envelope : Geometry
    {
        private double xmin = double.NaN, ymin = double.NaN, xmax = double.NaN, ymax = double.NaN;

        /// <summary>
        /// Creates an empty envelope.
        /// </summary>
        public Envelope() { }

        /// <summary>
        /// Creates an envelope from two corners; the corners are ordered.
        /// </summary>
        public Envelope(double x1, double y1, double x2, double y2)
        {
            xmin = Math.Min(x1, x2); xmax = Math.Max(x1, x2);
            ymin = Math.Min(y1, y2); ymax = Math.Max(y1, y2);
        }

        /// <summary>
        /// Shifts the envelope by whole worlds so that its center lies between the datelines (the
        /// extent of a map that wraps around); an envelope of a world or more stays as it is.
        /// </summary>
        public static Envelope ShiftCentralMeridian(Envelope envelope)
        {
            return (Envelope)ESRI.ArcGIS.Client.Utils.Normalization.Normalize(envelope);
        }

        /// <summary>
        /// Creates an envelope from two corner points.
        /// </summary>
        public Envelope(MapPoint p1, MapPoint p2) : this(p1.X, p1.Y, p2.X, p2.Y)
        {
            SpatialReference = p1.SpatialReference ?? p2.SpatialReference;
        }

        [DataMember(Name = "xmin")]
        public double XMin { get { return xmin; } set { if (xmin != value) { xmin = value; raiseGeometryChanged(); } } }
        [DataMember(Name = "ymin")]
        public double YMin { get { return ymin; } set { if (ymin != value) { ymin = value; raiseGeometryChanged(); } } }
        [DataMember(Name = "xmax")]
        public double XMax { get { return xmax; } set { if (xmax != value) { xmax = value; raiseGeometryChanged(); } } }
        [DataMember(Name = "ymax")]
        public double YMax { get { return ymax; } set { if (ymax != value) { ymax = value; raiseGeometryChanged(); } } }

        /// <summary>
        /// Gets the width (XMax - XMin).
        /// </summary>
        public double Width { get { return xmax - xmin; } }

        /// <summary>
        /// Gets the height (YMax - YMin).
        /// </summary>
        public double Height { get { return ymax - ymin; } }

        /// <summary>
        /// An envelope is its own extent (a copy).
        /// </summary>
        public override Envelope Extent { get { return Clone(); } }

        /// <summary>
        /// Gets the center point.
        /// </summary>
        public MapPoint GetCenter()
        {
            return new MapPoint((xmin + xmax) / 2, (ymin + ymax) / 2, SpatialReference);
        }

        /// <summary>
        /// Returns the smallest envelope holding both this one and the other; a null or empty other
        /// gives a copy of this.
        /// </summary>
        public Envelope Union(Envelope other)
        {
            if (other == null || double.IsNaN(other.xmin)) return Clone();
            if (double.IsNaN(xmin)) return other.Clone();
            return new Envelope(Math.Min(xmin, other.xmin), Math.Min(ymin, other.ymin), Math.Max(xmax, other.xmax), Math.Max(ymax, other.ymax)) { SpatialReference = SpatialReference ?? other.SpatialReference };
        }

        /// <summary>
        /// Returns the smallest envelope holding this one and the point.
        /// </summary>
        public Envelope Union(MapPoint point)
        {
            if (point == null) return Clone();
            return Union(new Envelope(point.X, point.Y, point.X, point.Y));
        }

        /// <summary>
        /// Returns the overlap of the two envelopes, or null when they do not overlap.
        /// </summary>
        public Envelope Intersection(Envelope other)
        {
            if (other == null || !Intersects(other)) return null;
            return new Envelope(Math.Max(xmin, other.xmin), Math.Max(ymin, other.ymin), Math.Min(xmax, other.xmax), Math.Min(ymax, other.ymax)) { SpatialReference = SpatialReference };
        }

        /// <summary>
        /// True when the two envelopes overlap or touch.
        /// </summary>
        public bool Intersects(Envelope other)
        {
            if (other == null) return false;
            return !(other.xmin > xmax || other.xmax < xmin || other.ymin > ymax || other.ymax < ymin);
        }

        /// <summary>
        /// Returns an envelope expanded about its center by the factor.
        /// </summary>
        public Envelope Expand(double factor)
        {
            double w = Width * factor / 2, h = Height * factor / 2;
            var c = GetCenter();
            return new Envelope(c.X - w, c.Y - h, c.X + w, c.Y + h) { SpatialReference = SpatialReference };
        }

        /// <summary>Gets or sets the lowest Z value (NaN when not set).</summary>
        public double ZMin { get; set; } = double.NaN;
        /// <summary>Gets or sets the highest Z value (NaN when not set).</summary>
        public double ZMax { get; set; } = double.NaN;
        /// <summary>Gets or sets the lowest M value (NaN when not set).</summary>
        public double MMin { get; set; } = double.NaN;
        /// <summary>Gets or sets the highest M value (NaN when not set).</summary>
        public double MMax { get; set; } = double.NaN;

        /// <summary>
        /// The outline as a closed polygon ring (lower left, upper left, upper right, lower right).
        /// </summary>
        public Polygon AsPolygon()
        {
            return new Polygon(new[] { Ring() }) { SpatialReference = SpatialReference };
        }

        /// <summary>
        /// The outline as a closed polyline.
        /// </summary>
        public Polyline AsPolyline()
        {
            return new Polyline(new[] { Ring() }) { SpatialReference = SpatialReference };
        }

        private PointCollection Ring()
        {
            return new PointCollection
            {
                new MapPoint(xmin, ymin, SpatialReference), new MapPoint(xmin, ymax, SpatialReference),
                new MapPoint(xmax, ymax, SpatialReference), new MapPoint(xmax, ymin, SpatialReference),
                new MapPoint(xmin, ymin, SpatialReference)
            };
        }

        /// <summary>
        /// Which copy of the world an X lies in on a wrap-around map: 0 for -dateline..dateline,
        /// 1 for the next copy to the east, -1 to the west.
        /// </summary>
        internal static int GetFrame(double x, double dateline)
        {
            if (double.IsNaN(dateline) || dateline <= 0) return 0;
            return (int)Math.Floor((x + dateline) / (2 * dateline));
        }

        /// <summary>
        /// Moves an X into -dateline..dateline.
        /// </summary>
        internal static double NormalizeX(double x, double dateline)
        {
            return x - GetFrame(x, dateline) * 2 * dateline;
        }

        /// <summary>
        /// Splits an extent of a wrap-around map into pieces that lie within one world each,
        /// moved into -dateline..dateline.
        /// </summary>
        internal static List<Envelope> NormalizeExtent(Envelope extent, double dateline)
        {
            var result = new List<Envelope>();
            if (extent == null) return result;
            if (double.IsNaN(dateline) || extent.Width >= 2 * dateline)
            {
                result.Add(double.IsNaN(dateline) ? extent.Clone() : new Envelope(-dateline, extent.YMin, dateline, extent.YMax) { SpatialReference = extent.SpatialReference });
                return result;
            }
            double x0 = NormalizeX(extent.XMin, dateline);
            double x1 = x0 + extent.Width;
            if (x1 <= dateline)
                result.Add(new Envelope(x0, extent.YMin, x1, extent.YMax) { SpatialReference = extent.SpatialReference });
            else
            {
                result.Add(new Envelope(x0, extent.YMin, dateline, extent.YMax) { SpatialReference = extent.SpatialReference });
                result.Add(new Envelope(-dateline, extent.YMin, x1 - 2 * dateline, extent.YMax) { SpatialReference = extent.SpatialReference });
            }
            return result;
        }

        /// <summary>
        /// True when the geometry extent meets the map extent in any copy of the world.
        /// </summary>
        internal static bool IntersectsWrapAround(Envelope mapExtent, Envelope geometryExtent, double dateline)
        {
            if (mapExtent == null || geometryExtent == null) return false;
            foreach (var m in NormalizeExtent(mapExtent, dateline))
                foreach (var g in NormalizeExtent(geometryExtent, dateline))
                    if (m.Intersects(g)) return true;
            return false;
        }

        /// <summary>
        /// Creates a copy of this envelope.
        /// </summary>
        public Envelope Clone()
        {
            var e = new Envelope();
            e.xmin = xmin; e.ymin = ymin; e.xmax = xmax; e.ymax = ymax;
            e.SpatialReference = SpatialReference == null ? null : SpatialReference.Clone();
            return e;
        }

        internal override Geometry Offset(double dx, double dy)
        {
            return new Envelope(xmin + dx, ymin + dy, xmax + dx, ymax + dy) { SpatialReference = SpatialReference };
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3}", xmin, ymin, xmax, ymax);
        }
    }
}
