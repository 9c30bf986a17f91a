using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// An overlay of graphics drawn above the layers of a map or scene view.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreGraphicsOverlay (one managed instance per native
    /// overlay, kept as its instance owner).
    /// </remarks>
    public sealed class GraphicsOverlay : ICoreInstanceOwner, Mapping.Popups.IPopupSource, Editing.ISnapSource
    {
        private readonly object _thisLock = new object();
        private GraphicCollection? _lazyGraphics;

        private GraphicsOverlay(CoreGraphicsOverlay coreGraphicsOverlay)
        {
            CoreGraphicsOverlay = coreGraphicsOverlay;
        }

        /// <summary>
        /// Creates an empty graphics overlay.
        /// </summary>
        public GraphicsOverlay() : this(new CoreGraphicsOverlay())
        {
            CoreGraphicsOverlay.SetInstanceOwner(this);
        }

        internal CoreGraphicsOverlay CoreGraphicsOverlay { get; }

        /// <summary>
        /// Gets or sets the opacity the overlay is drawn with, from 0 (transparent) to 1.
        /// </summary>
        public double Opacity
        {
            get => CoreGraphicsOverlay.Opacity;
            set => CoreGraphicsOverlay.Opacity = (float)value;
        }

        /// <summary>
        /// Gets or sets whether the overlay is drawn.
        /// </summary>
        public bool IsVisible
        {
            get => CoreGraphicsOverlay.IsVisible;
            set => CoreGraphicsOverlay.IsVisible = value;
        }

        /// <summary>
        /// Gets or sets the renderer that gives graphics without a symbol of their own theirs.
        /// </summary>
        public Symbology.Renderer? Renderer
        {
            get => Symbology.Renderer.CreateFromCore(CoreGraphicsOverlay.Renderer);
            set => CoreGraphicsOverlay.Renderer = value?.CoreRenderer!;
        }

        /// <summary>
        /// Gets the graphics of the overlay.
        /// </summary>
        public GraphicCollection Graphics => RuntimeLazy.GetNonNull(ref _lazyGraphics, _thisLock, CoreGraphicsOverlay, c => new GraphicCollection(c.Graphics!));

        [return: NotNullIfNotNull(nameof(coreGraphicsOverlay))]
        internal static GraphicsOverlay? CreateFromCore(CoreGraphicsOverlay? coreGraphicsOverlay) =>
            coreGraphicsOverlay?.CreateInstanceOwner(c => new GraphicsOverlay(c));
    }
}
