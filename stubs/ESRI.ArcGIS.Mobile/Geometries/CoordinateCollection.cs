// Stand-in for the mobile GIS SDK: CoordinateCollection (ESRI.ArcGIS.Mobile.Geometries).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// The vertices of one part of a geometry.
    /// </summary>
    public class CoordinateCollection : List<Coordinate>
    {
        public CoordinateCollection()
        {
        }

        public CoordinateCollection(IEnumerable<Coordinate> coordinates)
            : base(coordinates)
        {
        }

        /// <summary>
        /// Removes the vertices strictly between two indexes.
        /// </summary>
        public void RemoveBetweenRange(int startIndex, int endIndex)
        {
            int from = Math.Min(startIndex, endIndex) + 1;
            int to = Math.Max(startIndex, endIndex);
            if (to > from)
                RemoveRange(from, to - from);
        }

        /// <summary>
        /// True when the part is closed: at least two vertices, the last equal to the first.
        /// </summary>
        public bool IsARing
        {
            get { return Count >= 2 && this[0].EquivalentTo(this[Count - 1]); }
        }

        public CoordinateCollection Clone()
        {
            CoordinateCollection copy = new CoordinateCollection();
            foreach (Coordinate c in this)
                copy.Add(c.Clone());
            return copy;
        }
    }
}
