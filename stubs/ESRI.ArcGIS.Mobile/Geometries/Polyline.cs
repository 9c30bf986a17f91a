// Stand-in for the mobile GIS SDK: Polyline (ESRI.ArcGIS.Mobile.Geometries).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// Lines: each part is a path of at least two vertices.
    /// </summary>
    public class Polyline : Geometry
    {
        public Polyline()
        {
        }

        public Polyline(CoordinateCollection coordinates)
        {
            Parts.Add(coordinates);
            CurrentPartIndex = 0;
            CurrentCoordinateIndex = coordinates.Count - 1;
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Polyline; }
        }

        public override bool IsValid
        {
            get
            {
                if (Parts.Count == 0)
                    return false;
                foreach (CoordinateCollection part in Parts)
                    if (part.Count < 2)
                        return false;
                return true;
            }
        }

        /// <summary>
        /// Length of all paths in map units.
        /// </summary>
        public double GetLength()
        {
            double length = 0;
            foreach (CoordinateCollection part in Parts)
                length += SegmentLength(part, false);
            return length;
        }
    }
}
