// Stand-in for the mobile GIS SDK: Coordinate (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// An x/y position in map units. An empty coordinate holds NaN.
    /// </summary>
    public class Coordinate
    {
        public Coordinate()
        {
            X = double.NaN;
            Y = double.NaN;
        }

        public Coordinate(double x, double y)
        {
            X = x;
            Y = y;
        }

        public Coordinate(Coordinate coordinate)
            : this(coordinate.X, coordinate.Y)
        {
        }

        public double X { get; set; }

        public double Y { get; set; }

        public bool IsEmpty
        {
            get { return double.IsNaN(X) || double.IsNaN(Y); }
        }

        public void Assign(double x, double y)
        {
            X = x;
            Y = y;
        }

        public void Assign(Coordinate coordinate)
        {
            X = coordinate.X;
            Y = coordinate.Y;
        }

        public Coordinate Clone()
        {
            return new Coordinate(X, Y);
        }

        public double Distance(Coordinate other)
        {
            double dx = other.X - X;
            double dy = other.Y - Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public bool EquivalentTo(Coordinate other)
        {
            return other != null && X == other.X && Y == other.Y;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}, {1}", X, Y);
        }
    }
}
