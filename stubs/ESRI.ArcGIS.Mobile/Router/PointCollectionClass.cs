// Stand-in for the mobile GIS SDK: PointCollectionClass (ESRI.ArcGIS.Mobile.Router).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Router
{
    /// <summary>
    /// A list of points kept in Add order, which the indexer reads directly.
    /// </summary>
    public class PointCollectionClass : IPointCollection
    {
        private readonly List<IPoint> _points = new List<IPoint>();

        public int Count
        {
            get { return _points.Count; }
        }

        public IPoint this[int index]
        {
            get { return _points[index]; }
        }

        public void Add(IPoint point)
        {
            _points.Add(point);
        }
    }
}
