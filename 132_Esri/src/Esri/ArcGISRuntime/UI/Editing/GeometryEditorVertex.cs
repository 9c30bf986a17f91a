#nullable disable

using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using static Esri.ArcGISRuntime.Internal.RuntimeLazy;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Represents a vertex in a geometry editor. A vertex is a point in a geometry and it can be an existing point or a newly added point.
    /// <remarks>The geometry editor only supports editing of new or original vertices that were part of a point, polyline or polygon.</remarks>
    /// </summary>
    /// <since>200.9</since>
    public sealed class GeometryEditorVertex: GeometryEditorElement
    {
        /// <summary>
        /// Gets the index of the geometry part.
        /// </summary>
        /// <since>200.9</since>
        public long PartIndex => CoreGeometryEditorVertex.PartIndex;
        /// <summary>
        /// Gets the vertex as a map point.
        /// </summary>
        /// <since>200.9</since>
        public MapPoint Point
        {
            get
            {
                // No lock is taken, unlike the style and tool properties. The point is read-only,
                // and nothing in this class resets the cache, so once it is filled it stays the
                // same for this wrapper.
                return GetNonNullUnlocked(ref _lazyPoint, CoreGeometryEditorVertex, c => MapPoint.CreateFromCore(c.Point));
            }
        }
        /// <summary>
        /// Gets the index of the vertex in the part.
        /// </summary>
        /// <since>200.9</since>
        public long VertexIndex => CoreGeometryEditorVertex.VertexIndex;
        /// <summary>
        /// The cast relies on the private constructor having passed a CoreGeometryEditorVertex to
        /// the base.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorVertex CoreGeometryEditorVertex { get => (RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorVertex)CoreGeometryEditorElement; }
        // Private constructor to defer initialization of the type until it's needed
        private GeometryEditorVertex(RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorVertex coreReference)
                   : base(coreReference)
        {
        }
        // Returns null if Runtime object is null, otherwise it returns a new .NET wrapper object
        [return: NotNullIfNotNull("part")]
        internal static GeometryEditorVertex CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorVertex part)
        {
            // Each call creates a new wrapper, so the cached point is not shared between wrappers
            // of the same core vertex.
            return (part != null) ? new GeometryEditorVertex(part) : null;
        }
        // Fields for lazy loaded properties
        #region Lazy loaded property fields
        private MapPoint _lazyPoint;
        #endregion Lazy loaded property fields

    }
}
