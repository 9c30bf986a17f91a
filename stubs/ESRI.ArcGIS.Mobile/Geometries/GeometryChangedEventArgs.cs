// Stand-in for the mobile GIS SDK: GeometryChangedEventArgs (ESRI.ArcGIS.Mobile.Geometries).
using System;

namespace ESRI.ArcGIS.Mobile.Geometries
{
    public class GeometryChangedEventArgs : EventArgs
    {
        public GeometryChangedEventArgs(Geometry geometry)
        {
            Geometry = geometry;
            OldVertexIndex = -1;
            NewVertexIndex = -1;
        }

        public GeometryChangedEventArgs(Geometry geometry, GeometryChangedType geometryChangedType, int oldVertexIndex, int newVertexIndex)
        {
            Geometry = geometry;
            GeometryChangedType = geometryChangedType;
            OldVertexIndex = oldVertexIndex;
            NewVertexIndex = newVertexIndex;
        }

        public Geometry Geometry { get; private set; }

        public GeometryChangedType GeometryChangedType { get; private set; }

        /// <summary>
        /// Index in its part of the vertex removed or moved; -1 when none.
        /// </summary>
        public int OldVertexIndex { get; private set; }

        /// <summary>
        /// Index in its part of the vertex inserted or moved; -1 when none.
        /// </summary>
        public int NewVertexIndex { get; private set; }
    }
}
