using System;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Used with update events during geometry collection.
    /// </summary>
    public class GeometryCollectionMethodsEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the args with the provided geometry and status.
        /// </summary>
        public GeometryCollectionMethodsEventArgs(Geometry geometry, GeometryCollectionStatus status)
        {
            // Geometry is the part changed since the previous update event, not necessarily the
            // whole shape.
            Geometry = geometry;
            Status = status;
        }
        /// <summary>
        /// Gets the geometry that has been modified since the previous event.
        /// </summary>
        public Geometry Geometry { get; private set; }
        /// <summary>
        /// Gets the geometry status of geometry from point from the previous point.
        /// </summary>
        public GeometryCollectionStatus Status { get; private set; }
    }
}
