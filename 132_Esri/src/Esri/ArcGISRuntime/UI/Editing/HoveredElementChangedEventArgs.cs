using System;
using System.Linq;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Provides information about an updated hovered element from <see cref="GeometryEditor"/>.
    /// </summary>
    public sealed class HoveredElementChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new <see cref="HoveredElementChangedEventArgs"/> instance.
        /// </summary>
        /// <param name="hoveredElement">The updated hovered element.</param>
        internal HoveredElementChangedEventArgs(IGeometryEditorHoverable hoveredElement)
        {
            // Stored without a null check, so listeners may receive null and should test for it
            // before use.
            HoveredElement = hoveredElement;
        }

        /// <summary>
        /// Gets the hovered element.
        /// </summary>
        public IGeometryEditorHoverable HoveredElement { get; }
    }
}
