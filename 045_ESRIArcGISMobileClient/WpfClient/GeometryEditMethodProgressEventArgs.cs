using System;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    /// <summary>
    /// A step of a geometry edit: what was collected and the geometry it concerns.
    /// </summary>
    public class GeometryEditMethodProgressEventArgs : EventArgs
    {
        public GeometryEditMethodProgressEventArgs(Geometry geometry, GeometryEditOperationStatus status)
        {
            Geometry = geometry;
            Status = status;
        }

        public Geometry Geometry { get; private set; }

        public GeometryEditOperationStatus Status { get; private set; }
    }
}
