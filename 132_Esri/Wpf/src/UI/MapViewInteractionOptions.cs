// Written from its callers: the options MapView reads before acting on user input.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Options for the user interactions a map view accepts.
    /// </summary>
    public sealed class MapViewInteractionOptions : InteractionOptions
    {
        /// <summary>
        /// Gets or sets whether the user can rotate the map.
        /// </summary>
        public bool CanRotate { get; set; } = true;

        /// <summary>
        /// Gets or sets whether a rotation ending near north snaps the map back to north.
        /// </summary>
        public bool ResetRotation { get; set; }

        /// <summary>
        /// Gets or sets the angle in degrees from north within which <see cref="ResetRotation"/> snaps.
        /// </summary>
        public double SnapToNorthThreshold { get; set; }

        /// <summary>
        /// Gets or sets whether a long press shows the magnifier.
        /// </summary>
        public bool IsMagnifierEnabled { get; set; } = true;

        /// <summary>
        /// Gets or sets whether the map pans when the magnifier reaches the edge of the view.
        /// </summary>
        public bool AllowMagnifierToPan { get; set; } = true;
    }
}
