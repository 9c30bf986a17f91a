using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// A geometry made of one or more paths, each an ordered collection of points.
    /// </summary>
    [DataContract]
    public sealed class Polyline : Geometry
    {
        private ObservableCollection<PointCollection> paths;

        /// <summary>
        /// Creates an empty polyline.
        /// </summary>
        public Polyline()
        {
            Paths = new ObservableCollection<PointCollection>();
        }

        /// <summary>
        /// Creates a polyline from its parts.
        /// </summary>
        public Polyline(IEnumerable<PointCollection> parts)
        {
            Paths = new ObservableCollection<PointCollection>(parts ?? Enumerable.Empty<PointCollection>());
        }

        /// <summary>
        /// Creates a polyline from its parts in the spatial reference.
        /// </summary>
        public Polyline(IEnumerable<PointCollection> parts, SpatialReference spatialReference) : this(parts)
        {
            SpatialReference = spatialReference;
        }

        /// <summary>
        /// True when any vertex has a Z value.
        /// </summary>
        public bool HasZ { get { return Paths != null && Paths.Any(pc => pc != null && pc.Any(pt => pt != null && !double.IsNaN(pt.Z))); } }

        /// <summary>
        /// True when any vertex has an M value.
        /// </summary>
        public bool HasM { get { return Paths != null && Paths.Any(pc => pc != null && pc.Any(pt => pt != null && !double.IsNaN(pt.M))); } }

        /// <summary>
        /// Gets or sets the paths.
        /// </summary>
        [DataMember(Name = "paths")]
        public ObservableCollection<PointCollection> Paths
        {
            get { return paths; }
            set
            {
                if (paths != null) { paths.CollectionChanged -= parts_CollectionChanged; foreach (var pc in paths) if (pc != null) pc.CollectionChanged -= part_Changed; }
                paths = value;
                if (paths != null) { paths.CollectionChanged += parts_CollectionChanged; foreach (var pc in paths) if (pc != null) pc.CollectionChanged += part_Changed; }
                raiseGeometryChanged();
            }
        }

        private void parts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null) foreach (PointCollection pc in e.OldItems) if (pc != null) pc.CollectionChanged -= part_Changed;
            if (e.NewItems != null) foreach (PointCollection pc in e.NewItems) if (pc != null) pc.CollectionChanged += part_Changed;
            raiseGeometryChanged();
        }

        private void part_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            raiseGeometryChanged();
        }

        /// <summary>
        /// The union of the extents of all parts; null when there are no points.
        /// </summary>
        public override Envelope Extent
        {
            get
            {
                Envelope env = null;
                if (paths != null)
                    foreach (var pc in paths)
                    {
                        if (pc == null) continue;
                        var e = pc.GetEnvelope();
                        if (e == null) continue;
                        env = env == null ? e : env.Union(e);
                    }
                if (env != null) env.SpatialReference = SpatialReference;
                return env;
            }
        }

        /// <summary>
        /// Creates a deep copy.
        /// </summary>
        public Polyline Clone()
        {
            var g = new Polyline { SpatialReference = SpatialReference == null ? null : SpatialReference.Clone() };
            if (paths != null)
                foreach (var pc in paths)
                    g.Paths.Add(pc == null ? null : new PointCollection(pc.Select(pt => pt == null ? null : pt.Clone())));
            return g;
        }

        internal override Geometry Offset(double dx, double dy)
        {
            var g = new Polyline { SpatialReference = SpatialReference };
            foreach (var pc in PointCollection.Offset(paths, dx, dy)) g.Paths.Add(pc);
            return g;
        }
    }
}
