using System.Collections.Generic;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A group of graphics being clustered: its center in map units, its cell in the clustering
    /// grid (cx, cy) and its members.
    /// </summary>
    internal class Cluster
    {
        public Cluster(double x, double y, int cx, int cy)
        {
            X = x;
            Y = y;
            this.cx = cx;
            this.cy = cy;
            Graphics = new List<Graphic>();
        }

        public double X { get; set; }
        public double Y { get; set; }
        public int cx;
        public int cy;
        public List<Graphic> Graphics { get; private set; }

        /// <summary>
        /// The number of member graphics.
        /// </summary>
        public int Count { get { return Graphics.Count; } }
    }
}
