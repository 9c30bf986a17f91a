// Stand-in for the mobile GIS SDK: SnappingEnvironment (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// The map's snapping settings and agents. Snap moves a location onto the nearest feature
    /// vertex within the tolerance when snapping is active.
    /// </summary>
    public class SnappingEnvironment
    {
        private readonly List<SnappingAgent> _snappingAgents = new List<SnappingAgent>();
        private readonly IMap _map;

        public SnappingEnvironment(IMap map)
        {
            _map = map;
            Tolerance = 10;
            ToleranceUnits = SnapToleranceUnits.Pixels;
            SignificantDigits = 2;
        }

        public bool Active { get; set; }

        public double Tolerance { get; set; }

        public SnapToleranceUnits ToleranceUnits { get; set; }

        public bool ShowSegmentLength { get; set; }

        public bool ShowTips { get; set; }

        public bool ShowToleranceRadius { get; set; }

        public int SignificantDigits { get; set; }

        public IList<SnappingAgent> SnappingAgents
        {
            get { return _snappingAgents; }
        }

        /// <summary>
        /// Tolerance in map units (pixel tolerances are converted at the map's current resolution).
        /// </summary>
        public double MapTolerance
        {
            get
            {
                if (ToleranceUnits != SnapToleranceUnits.Pixels || _map == null)
                    return Tolerance;
                Coordinate a = _map.ToMap(new System.Drawing.Point(0, 0));
                Coordinate b = _map.ToMap(new System.Drawing.Point(1, 0));
                return Tolerance * Math.Abs(b.X - a.X);
            }
        }

        /// <summary>
        /// The snapped location, or the coordinate itself when snapping is off or nothing is near.
        /// </summary>
        public Coordinate Snap(Coordinate coordinate)
        {
            if (!Active || coordinate == null)
                return coordinate;
            double tolerance = MapTolerance;
            Coordinate best = null;
            double bestDistance = double.MaxValue;
            foreach (SnappingAgent agent in _snappingAgents)
            {
                if (!agent.Active)
                    continue;
                Coordinate snapped = agent.Snap(coordinate, tolerance);
                if (snapped == null)
                    continue;
                double distance = Math.Sqrt((snapped.X - coordinate.X) * (snapped.X - coordinate.X) + (snapped.Y - coordinate.Y) * (snapped.Y - coordinate.Y));
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = snapped;
                }
            }
            return best ?? coordinate;
        }
    }
}
