/*
 * Describes a single step of a geometry edit: which action happened, the geometry before and after
 * it, the vertex before and after it, and where that vertex sits. Only internal code can create
 * it, and the properties cannot be changed from outside after construction.
 */
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    public sealed class GeometryEditStatus
    {
        /// <summary>
        /// Every argument after the action defaults to null, so each action fills in only the parts
        /// that apply to it. Any part left out reads as null.
        /// </summary>
        internal GeometryEditStatus(GeometryEditAction geometryEditAction, Geometry.Geometry oldGeometry = null, Geometry.Geometry newGeometry = null, MapPoint oldVertex = null, MapPoint newVertex = null, VertexPosition vertexPosition = null)
        {
            this.GeometryEditAction = geometryEditAction;
            this.OldGeometry = oldGeometry;
            this.NewGeometry = newGeometry;
            this.OldVertex = oldVertex;
            this.NewVertex = newVertex;
            this.VertexPosition = vertexPosition;
        }

        public GeometryEditAction GeometryEditAction { get; private set; }

        public Geometry.Geometry OldGeometry { get; private set; }

        public Geometry.Geometry NewGeometry { get; private set; }

        public MapPoint OldVertex { get; private set; }

        public MapPoint NewVertex { get; private set; }

        public VertexPosition VertexPosition { get; private set; }
    }
}
