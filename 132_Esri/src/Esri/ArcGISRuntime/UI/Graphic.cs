using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A geometry with attributes (and a symbol) drawn in a graphics overlay.
    /// </summary>
    /// <remarks>
    /// Written from its callers: a geo element over its CoreGraphic (one managed instance per native
    /// graphic, kept as its instance owner).
    /// </remarks>
    public sealed class Graphic : GeoElement, ICoreInstanceOwner
    {
        private Graphic(CoreGraphic coreGraphic) : base(coreGraphic)
        {
            CoreGraphic = coreGraphic;
        }

        /// <summary>
        /// Creates a graphic with the given geometry.
        /// </summary>
        public Graphic(Geometry.Geometry geometry) : this(new CoreGraphic(geometry?.CoreGeometry!))
        {
            CoreGraphic.SetInstanceOwner(this);
        }

        /// <summary>
        /// Creates a graphic with no geometry and no symbol.
        /// </summary>
        public Graphic() : this(new CoreGraphic())
        {
            CoreGraphic.SetInstanceOwner(this);
        }

        internal CoreGraphic CoreGraphic { get; }

        /// <summary>
        /// Gets or sets the symbol the graphic is drawn with; null leaves it to the overlay's renderer.
        /// </summary>
        public Symbology.Symbol? Symbol
        {
            get => Symbology.Symbol.CreateFromCore(CoreGraphic.Symbol);
            set => CoreGraphic.Symbol = value?.CoreSymbol!;
        }

        /// <summary>
        /// Gets or sets whether the graphic is drawn selected.
        /// </summary>
        public bool IsSelected
        {
            get => CoreGraphic.IsSelected;
            set => CoreGraphic.IsSelected = value;
        }

        /// <summary>
        /// Gets or sets whether the graphic is drawn.
        /// </summary>
        public bool IsVisible
        {
            get => CoreGraphic.IsVisible;
            set => CoreGraphic.IsVisible = value;
        }

        /// <summary>
        /// Gets or sets the drawing order in the overlay: higher values are drawn above lower ones.
        /// </summary>
        public int ZIndex
        {
            get => CoreGraphic.ZIndex;
            set => CoreGraphic.ZIndex = value;
        }

        /// <summary>
        /// Gets the overlay the graphic is in, or null.
        /// </summary>
        public GraphicsOverlay? GraphicsOverlay => GraphicsOverlay.CreateFromCore(CoreGraphic.GraphicsOverlay);

        /// <summary>
        /// Gets or sets the geometry of the graphic.
        /// </summary>
        public override Geometry.Geometry? Geometry
        {
            get => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(CoreGraphic.Geometry);
            set => CoreGraphic.Geometry = value?.CoreGeometry;
        }

        [return: NotNullIfNotNull(nameof(coreGraphic))]
        internal static Graphic? CreateFromCore(CoreGraphic? coreGraphic) =>
            coreGraphic?.CreateInstanceOwner(c => new Graphic(c));
    }
}
