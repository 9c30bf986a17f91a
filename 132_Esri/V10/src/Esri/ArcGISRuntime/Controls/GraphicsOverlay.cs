using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Graphics drawn over a view's layers. Written from its callers (ViewBase): the overlay hosts
    /// a graphics layer, which the view adds after its map's layers.
    /// </summary>
    public class GraphicsOverlay
    {
        public GraphicsOverlay()
        {
            LayerHost = new GraphicsLayer { IsGraphicsOverlay = true };
        }

        /// <summary>Gets the graphics layer the view draws for the overlay.</summary>
        internal GraphicsLayer LayerHost { get; private set; }

        /// <summary>Gets or sets the overlay's graphics.</summary>
        public GraphicCollection Graphics
        {
            get { return LayerHost.Graphics; }
            set { LayerHost.Graphics = value; }
        }
    }
}
