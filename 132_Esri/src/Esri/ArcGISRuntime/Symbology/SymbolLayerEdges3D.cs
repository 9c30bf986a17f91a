using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Contains information for 3D display, such as <see cref="FillSymbolLayer"/>, <see cref="MultilayerPointSymbol"/>, <see cref="MultilayerPolygonSymbol"/>.
    /// </summary>
    public sealed class SymbolLayerEdges3D
    {
        /// <summary>
        /// The native edges object. Color and Width are read from it and written to it on every
        /// access, and nothing is cached on this wrapper.
        /// </summary>
        private readonly CoreSymbolLayerEdges3D _coreReference;

        /// <summary>
        /// Gets the underlying core SymbolLayerEdges3D instance.
        /// </summary>
        internal CoreSymbolLayerEdges3D CoreSymbolLayerEdges3D => _coreReference;

        /// <summary>
        /// Private core constructor.
        /// </summary>
        private SymbolLayerEdges3D(CoreSymbolLayerEdges3D coreSymbolLayerEdges3D)
        {
            _coreReference = coreSymbolLayerEdges3D;
        }

        /// <summary>
        /// A null core object yields null. Otherwise a new wrapper is made on each call.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbolLayerEdges3D")]
        internal static SymbolLayerEdges3D? CreateFromCore(CoreSymbolLayerEdges3D? coreSymbolLayerEdges3D)
        {
            if (coreSymbolLayerEdges3D == null)
            {
                return null;
            }
            return new SymbolLayerEdges3D(coreSymbolLayerEdges3D);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolLayerEdges3D"/> class.
        /// </summary>
        public SymbolLayerEdges3D() : this(new CoreSymbolLayerEdges3D())
        {
        }

        /// <summary>
        /// Constructs a symbol layer edges 3D.
        /// </summary>
        public SymbolLayerEdges3D(System.Drawing.Color color, double width) : this(new CoreSymbolLayerEdges3D(GraphicUtils.FromColorToCore(color), width))
        {
        }

        /// <summary>
        /// Gets or sets the outline color of the geometry.
        /// Changes to this property will affect <see cref="FillSymbolLayer"/>, <see cref="MultilayerPointSymbol"/>, <see cref="MultilayerPolygonSymbol"/>, among others.
        /// If property is not set, rendering engine will use a default color.
        /// </summary>
        public Color Color
        {
            get
            {
                // The core color is converted on every read.
                return GraphicUtils.FromCoreToColor(CoreSymbolLayerEdges3D.Color);
            }
            set
            {
                // No change notification is raised. This class does not implement
                // INotifyPropertyChanged, so binding does not see the change.
                CoreSymbolLayerEdges3D.Color = GraphicUtils.FromColorToCore(value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the geometry outlines.
        /// Changes to this property will affect FillSymbolLayer, MultilayerPointSymbol, MultilayerPolygonSymbol, among others.
        /// Property value is provided in <see href="https://en.wikipedia.org/wiki/Device-independent_pixel"/>.
        /// </summary>
        public double Width
        {
            get
            {
                return CoreSymbolLayerEdges3D.Width;
            }
            set
            {
                // Width is in device-independent pixels. It is written without a range check, so
                // zero or negative values reach the core as given.
                CoreSymbolLayerEdges3D.Width = value;
            }
        }
    }
}
