// Stand-in for the mobile GIS SDK: Point (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// A single position. Its one part holds one coordinate, which Coordinate gives directly.
    /// </summary>
    public class Point : Geometry
    {
        public Point()
            : this(new Coordinate())
        {
        }

        public Point(Coordinate coordinate)
        {
            Parts.Add(new CoordinateCollection { coordinate });
            CurrentPartIndex = 0;
            CurrentCoordinateIndex = 0;
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Point; }
        }

        public Coordinate Coordinate
        {
            get { return Parts[0][0]; }
            set
            {
                Clear();
                AddCoordinate(value);
            }
        }

        public override void AddCoordinate(Coordinate coordinate)
        {
            Coordinate.Assign(coordinate);
            OnGeometryChanged();
        }

        public override void InsertCoordinateAfter(Coordinate coordinate)
        {
            AddCoordinate(coordinate);
        }

        public override void Clear()
        {
            Coordinate.Assign(double.NaN, double.NaN);
            OnGeometryChanged();
        }

        public double Distance(Point other)
        {
            return Coordinate.Distance(other.Coordinate);
        }

        public bool EquivalentTo(Point other)
        {
            return other != null && Coordinate.EquivalentTo(other.Coordinate);
        }
    }
}
