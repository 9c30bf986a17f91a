// Stand-in for the mobile GIS SDK: Polygon (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// Areas: each part is a ring of at least three vertices, closed from the last back to the
    /// first.
    /// </summary>
    public class Polygon : Geometry
    {
        public Polygon()
        {
        }

        public Polygon(CoordinateCollection ring)
        {
            Parts.Add(ring);
            CurrentPartIndex = 0;
            CurrentCoordinateIndex = ring.Count - 1;
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Polygon; }
        }

        protected override bool ClosedParts
        {
            get { return true; }
        }

        public override bool IsValid
        {
            get
            {
                if (Parts.Count == 0)
                    return false;
                foreach (CoordinateCollection part in Parts)
                    if (part.Count < 3)
                        return false;
                return true;
            }
        }

        /// <summary>
        /// Area in square map units (shoelace sum of the rings, absolute).
        /// </summary>
        public double GetArea()
        {
            double area = 0;
            foreach (CoordinateCollection part in Parts)
            {
                double sum = 0;
                for (int i = 0; i < part.Count; i++)
                {
                    Coordinate a = part[i];
                    Coordinate b = part[(i + 1) % part.Count];
                    sum += a.X * b.Y - b.X * a.Y;
                }
                area += sum / 2;
            }
            return Math.Abs(area);
        }

        public double Area
        {
            get { return GetArea(); }
        }

        /// <summary>
        /// Length of all rings in map units.
        /// </summary>
        public double GetPerimeter()
        {
            double length = 0;
            foreach (CoordinateCollection part in Parts)
                length += SegmentLength(part, true);
            return length;
        }
    }
}
