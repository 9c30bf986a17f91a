using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// A geometry made of an unordered set of points.
    /// </summary>
    [DataContract]
    public sealed class MultiPoint : Geometry
    {
        private PointCollection points;

        /// <summary>
        /// Creates an empty multipoint.
        /// </summary>
        public MultiPoint() { Points = new PointCollection(); }

        /// <summary>
        /// Creates a multipoint holding the points.
        /// </summary>
        public MultiPoint(IEnumerable<MapPoint> points) { Points = new PointCollection(points); }

        /// <summary>
        /// Creates a multipoint holding the points in the spatial reference.
        /// </summary>
        public MultiPoint(IEnumerable<MapPoint> points, SpatialReference spatialReference) : this(points) { SpatialReference = spatialReference; }

        /// <summary>
        /// Gets or sets the points.
        /// </summary>
        [DataMember(Name = "points")]
        public PointCollection Points
        {
            get { return points; }
            set
            {
                if (points != null) points.CollectionChanged -= points_Changed;
                points = value;
                if (points != null) points.CollectionChanged += points_Changed;
                raiseGeometryChanged();
            }
        }

        private void points_Changed(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            raiseGeometryChanged();
        }

        /// <summary>
        /// True when any point has a Z value.
        /// </summary>
        public bool HasZ { get { return points != null && points.Any(pt => pt != null && !double.IsNaN(pt.Z)); } }

        /// <summary>
        /// True when any point has an M value.
        /// </summary>
        public bool HasM { get { return points != null && points.Any(pt => pt != null && !double.IsNaN(pt.M)); } }

        /// <summary>
        /// The extent of all points; null when there are none.
        /// </summary>
        public override Envelope Extent
        {
            get
            {
                var env = points == null ? null : points.GetEnvelope();
                if (env != null) { env = env.Clone(); env.SpatialReference = SpatialReference; }
                return env;
            }
        }

        /// <summary>
        /// Creates a deep copy.
        /// </summary>
        public MultiPoint Clone()
        {
            return new MultiPoint(points == null ? Enumerable.Empty<MapPoint>() : points.Select(p => p == null ? null : p.Clone())) { SpatialReference = SpatialReference == null ? null : SpatialReference.Clone() };
        }

        internal override Geometry Offset(double dx, double dy)
        {
            return new MultiPoint(points.Offset(dx, dy)) { SpatialReference = SpatialReference };
        }
    }
}
