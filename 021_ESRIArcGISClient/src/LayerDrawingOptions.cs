using ESRI.ArcGIS.Client.Symbols;
using System.ComponentModel;
using System.Windows;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A collection of <see cref="LayerDrawingOptions"/> (as required to override renderer and scale symbol behavior per layer).
    /// </summary>
    public sealed class LayerDrawingOptionsCollection : System.Collections.ObjectModel.ObservableCollection<LayerDrawingOptions>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerDrawingOptionsCollection"/> class.
        /// </summary>
        public LayerDrawingOptionsCollection()
        {
        }
    }

    /// <summary>
    /// Defines the parameters used to override the rendering and displaying of a single <see cref="ArcGISDynamicMapServiceLayer"/> sub-layer.
    /// </summary>
    public class LayerDrawingOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerDrawingOptions" /> class.
        /// </summary>
        public LayerDrawingOptions()
        {
            // Set here so a new instance draws opaque; without it the double would default to 0.0
            // and the layer would be fully transparent, contradicting the DefaultValue(1)
            // attribute.
            Opacity = 1.0;
        }

        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        /// <name>Opacity</name>
        /// <remarks>The opacity of the layer, a value greater than or equal to 0.0 (transparent) and less than or equal to 1.0 (opaque). The default is 1.0.</remarks>
        [DefaultValue(1)]
        public double Opacity { get; set; }

        /// <summary>
        /// Gets or sets the layer id.
        /// </summary>
        public int LayerID { get; set; }

        /// <summary>
        /// Gets or sets the renderer.
        /// </summary>
        /// <seealso cref="IRenderer" />
        public IRenderer Renderer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether symbols are scaled or not.
        /// </summary>
        public bool ScaleSymbols { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether labels are shown.
        /// </summary>
        public bool ShowLabels { get; set; }

        /// <summary>
        /// Collection of classifications for labeling the layer.
        /// </summary>
        /// <seealso cref="LabelClass"/>
        public LabelClassCollection LabelClasses { get; set; }
    }
}
