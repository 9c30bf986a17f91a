using System;

namespace Esri.ArcGISRuntime.UI
{
    [Obsolete("Use GeometryEditor.SelectedElement instead")]
    /// <summary>
    /// Event arguments for the <see cref="Sketch.SelectedVertexChanged"/> event.
    /// </summary>
#pragma warning disable CA1711
    public sealed class VertexChangedEventArgs : EventArgs
#pragma warning restore CA1711
    {
        /// <summary>
        /// Either vertex may be null, which means no vertex was selected before or after the
        /// change.
        /// </summary>
        internal VertexChangedEventArgs(SketchVertex? oldVertex, SketchVertex? newSelectedVertex)
        {
            OldVertex = oldVertex;
            NewVertex = newSelectedVertex;
        }

        /// <summary>
        /// Gets the previously selected vertex.
        /// </summary>
        public SketchVertex? OldVertex { get; }

        /// <summary>
        /// Gets the newly selected vertex.
        /// </summary>
        public SketchVertex? NewVertex { get; }
    }
}
