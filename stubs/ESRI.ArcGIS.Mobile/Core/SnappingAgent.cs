// Stand-in for the mobile GIS SDK: SnappingAgent (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Snaps a location to the vertices of the features of one feature source.
    /// </summary>
    public class SnappingAgent
    {
        public SnappingAgent(FeatureSource featureSource)
        {
            if (featureSource == null)
                throw new ArgumentNullException("featureSource");
            FeatureSource = featureSource;
            SnappingType = SnappingType.Feature;
        }

        public FeatureSource FeatureSource { get; private set; }

        public SnappingType SnappingType { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// The feature vertex nearest to the coordinate within the tolerance (in map units), or
        /// null when there is none.
        /// </summary>
        public Coordinate Snap(Coordinate coordinate, double tolerance)
        {
            Envelope area = new Envelope(coordinate.X - tolerance, coordinate.Y - tolerance, coordinate.X + tolerance, coordinate.Y + tolerance);
            Coordinate best = null;
            double bestDistance = tolerance;
            foreach (FeatureDataRow row in FeatureSource.GetDataTable(new QueryFilter(area, GeometricRelationshipType.Intersect)).Rows)
            {
                Geometry geometry = row.Geometry;
                if (geometry == null)
                    continue;
                foreach (CoordinateCollection part in geometry.Parts)
                {
                    foreach (Coordinate vertex in part)
                    {
                        double distance = Math.Sqrt((vertex.X - coordinate.X) * (vertex.X - coordinate.X) + (vertex.Y - coordinate.Y) * (vertex.Y - coordinate.Y));
                        if (distance <= bestDistance)
                        {
                            bestDistance = distance;
                            best = new Coordinate(vertex.X, vertex.Y);
                        }
                    }
                }
            }
            return best;
        }
    }
}
