// Stand-in for the mobile GIS SDK: GeometryChangedEventArgs (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    public class GeometryChangedEventArgs : EventArgs
    {
        public GeometryChangedEventArgs(Geometry geometry)
        {
            Geometry = geometry;
        }

        public Geometry Geometry { get; private set; }
    }
}
