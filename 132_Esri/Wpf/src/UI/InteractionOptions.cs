// Written from its callers: the options MapView and SceneView read before acting on user input.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Options for the user interactions a view accepts.
    /// </summary>
    public class InteractionOptions
    {
        /// <summary>
        /// Gets or sets whether the view accepts any user interaction.
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Gets or sets whether the user can pan the view.
        /// </summary>
        public bool CanPan { get; set; } = true;

        /// <summary>
        /// Gets or sets whether the user can zoom the view.
        /// </summary>
        public bool CanZoom { get; set; } = true;

        /// <summary>
        /// Gets or sets whether the mouse wheel zooms the view.
        /// </summary>
        public bool CanMouseWheelZoom { get; set; } = true;

        /// <summary>
        /// Gets or sets whether a flick keeps the view moving after the gesture ends.
        /// </summary>
        public bool IsFlickEnabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the factor one zoom step scales the view by.
        /// </summary>
        public double ZoomFactor { get; set; } = 2.0;

        /// <summary>
        /// Gets or sets the direction a mouse wheel turn zooms the view.
        /// </summary>
        public WheelZoomDirection WheelZoomDirection { get; set; } = WheelZoomDirection.Default;
    }
}
