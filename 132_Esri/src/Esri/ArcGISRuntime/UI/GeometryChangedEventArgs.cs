using System;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Event arguments for the <see cref="Sketch.GeometryChanged"/> event.
    /// </summary>
#pragma warning disable CA1711
    public sealed class GeometryChangedEventArgs : EventArgs
#pragma warning restore CA1711
    {
        /// <summary>
        /// Both geometries are stored as given, with no copy and no null check here.
        /// </summary>
        internal GeometryChangedEventArgs(Geometry.Geometry oldGeometry, Geometry.Geometry newGeometry)
        {
            OldGeometry = oldGeometry;
            NewGeometry = newGeometry;
        }

        /// <summary>
        /// Gets the previously edited geometry.
        /// </summary>
        public Geometry.Geometry OldGeometry { get; }

        /// <summary>
        /// Gets the newly edited geometry.
        /// </summary>
        public Geometry.Geometry NewGeometry { get; }
    }
}
