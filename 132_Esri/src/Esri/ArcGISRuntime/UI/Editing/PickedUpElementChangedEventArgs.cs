using System;
using System.Linq;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Provides information about an updated picked up element from <see cref="GeometryEditor"/>.
    /// </summary>
    public sealed class PickedUpElementChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new <see cref="PickedUpElementChangedEventArgs"/> instance.
        /// </summary>
        /// <param name="pickedUpElement">The updated picked up element.</param>
        internal PickedUpElementChangedEventArgs(GeometryEditorElement pickedUpElement)
        {
            // Stored without a null check, so the picked up element handed to listeners may be
            // null.
            PickedUpElement = pickedUpElement;
        }

        /// <summary>
        /// Gets the picked up element.
        /// </summary>
        public GeometryEditorElement PickedUpElement { get; }
    }
}
