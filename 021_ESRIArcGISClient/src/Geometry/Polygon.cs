using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// A geometry made of one or more rings, each an ordered collection of points.
    /// </summary>
    [DataContract]
    public sealed class Polygon : Geometry
    {
        private ObservableCollection<PointCollection> rings;

        /// <summary>
        /// Creates an empty polygon.
        /// </summary>
        public Polygon()
        {
            Rings = new ObservableCollection<PointCollection>();
        }

        /// <summary>
        /// Creates a polygon from its parts.
        /// </summary>
        public Polygon(IEnumerable<PointCollection> parts)
        {
            Rings = new ObservableCollection<PointCollection>(parts ?? Enumerable.Empty<PointCollection>());
        }

        /// <summary>
        /// Creates a polygon from its parts in the spatial reference.
        /// </summary>
        public Polygon(IEnumerable<PointCollection> parts, SpatialReference spatialReference) : this(parts)
        {
            SpatialReference = spatialReference;
        }

        /// <summary>
        /// True when any vertex has a Z value.
        /// </summary>
        public bool HasZ { get { return Rings != null && Rings.Any(pc => pc != null && pc.Any(pt => pt != null && !double.IsNaN(pt.Z))); } }

        /// <summary>
        /// True when any vertex has an M value.
        /// </summary>
        public bool HasM { get { return Rings != null && Rings.Any(pc => pc != null && pc.Any(pt => pt != null && !double.IsNaN(pt.M))); } }

        /// <summary>
        /// Gets or sets the rings.
        /// </summary>
        [DataMember(Name = "rings")]
        public ObservableCollection<PointCollection> Rings
        {
            get { return rings; }
            set
            {
                if (rings != null) { rings.CollectionChanged -= parts_CollectionChanged; foreach (var pc in rings) if (pc != null) pc.CollectionChanged -= part_Changed; }
                rings = value;
                if (rings != null) { rings.CollectionChanged += parts_CollectionChanged; foreach (var pc in rings) if (pc != null) pc.CollectionChanged += part_Changed; }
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
                if (rings != null)
                    foreach (var pc in rings)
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
        public Polygon Clone()
        {
            var g = new Polygon { SpatialReference = SpatialReference == null ? null : SpatialReference.Clone() };
            if (rings != null)
                foreach (var pc in rings)
                    g.Rings.Add(pc == null ? null : new PointCollection(pc.Select(pt => pt == null ? null : pt.Clone())));
            return g;
        }

        internal override Geometry Offset(double dx, double dy)
        {
            var g = new Polygon { SpatialReference = SpatialReference };
            foreach (var pc in PointCollection.Offset(rings, dx, dy)) g.Rings.Add(pc);
            return g;
        }
    }
}
