using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol layer with a 3D material used to render areas in an extruded shape.
    /// </summary>
    /// <remarks>
    /// Use this symbol to apply a constant color to an area in a 3D extruded shape. Options for the MaterialFillSymbolLayer include settings for extrusions, rows and columns, edges, color mix mode, and light mode.
    /// </remarks>
    /// <since>200.0</since>
    public sealed class MaterialFillSymbolLayer : FillSymbolLayer
    {
        /// <summary>
        /// Cached Edges wrapper; null is a valid value, so a flag records whether it was filled.
        /// </summary>
        private SymbolLayerEdges3D? _lazyEdges;
        private bool _lazyEdgesInitialized;

        internal CoreMaterialFillSymbolLayer CoreMaterialFillSymbolLayer => (CoreMaterialFillSymbolLayer)CoreSymbolLayer;

        private MaterialFillSymbolLayer(CoreMaterialFillSymbolLayer coreMaterialFillSymbolLayer)
            : base(coreMaterialFillSymbolLayer)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreMaterialFillSymbolLayer")]
        internal static MaterialFillSymbolLayer? CreateFromCore(CoreMaterialFillSymbolLayer? coreMaterialFillSymbolLayer)
        {
            // Null in gives null out, matching the return attribute.
            if (coreMaterialFillSymbolLayer != null)
                return new MaterialFillSymbolLayer(coreMaterialFillSymbolLayer);
            return null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <since>200.0</since>
        public MaterialFillSymbolLayer()
            : this(new CoreMaterialFillSymbolLayer())
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="color">The color for the fill symbol layer.</param>
        /// <since>200.0</since>
        public MaterialFillSymbolLayer(Color color)
            : this(new CoreMaterialFillSymbolLayer(GraphicUtils.FromColorToCore(color)))
        {
        }

        /// <summary>
        /// The solid color of the fill.
        /// </summary>
        /// <since>200.0</since>
        public Color Color
        {
            get => GraphicUtils.FromCoreToColor(CoreMaterialFillSymbolLayer.Color);
            set
            {
                CoreMaterialFillSymbolLayer.Color = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The method to use when blending edge colors and the fill color.
        /// </summary>
        /// <since>200.0</since>
        public ColorMixMode ColorMixMode
        {
            get => (ColorMixMode)CoreMaterialFillSymbolLayer.ColorMixMode;
            set
            {
                CoreMaterialFillSymbolLayer.ColorMixMode = (CoreColorMixMode)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The edge settings for this fill symbol layer.
        /// </summary>
        /// <since>200.0</since>
        public SymbolLayerEdges3D? Edges
        {
            // The wrapper is built once and cached; a native change made elsewhere is not
            // reflected afterwards.
            get => RuntimeLazy.Get(ref _lazyEdges, ref _lazyEdgesInitialized, _thisLock, CoreMaterialFillSymbolLayer, c => SymbolLayerEdges3D.CreateFromCore(c.Edges));
            set
            {
                // The native write and the cache update happen together so a concurrent first get
                // cannot cache the stale edges.
                lock (_thisLock)
                {
                    CoreMaterialFillSymbolLayer.Edges = value?.CoreSymbolLayerEdges3D;
                    _lazyEdges = value;
                    _lazyEdgesInitialized = true;
                }
                // Raised after the lock is released so handlers that read Edges do not block on
                // it.
                OnPropertyChanged();
            }
        }
    }
}
