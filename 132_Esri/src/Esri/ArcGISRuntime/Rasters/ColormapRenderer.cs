#nullable enable

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Renders a one-band raster dataset using colormap.
    /// </summary>
    /// <since>200.6</since>
    public sealed class ColormapRenderer : RasterRenderer
    {
        /// <summary>
        /// Instantiates a colormap renderer using the provided colors.
        /// </summary>
        /// <param name="colors">The colors to use in forming the colormap. The colors are sorted by pixel value of a one-band raster and indexed from 0 to 255.
        /// If less than 256 colors are used, the colormap is stretches evenly across the 0 to 255 in ascending pixel value order, and the colors are interpolated.
        /// If more than 256 colors are used, the colors are evenly divided over the range of 0 to 255 and the first color is used as a break-value.
        /// If regular distance between pixel values does not yield integers,
        /// odd numbered value ranges will be wider than even numbered value ranges except the 256th value range which will be included as part of the 255th value
        /// range. For example, if 384 colors were to be used in a renderer, because 384/256 = 1.5...
        /// the first range of color would be the first color, the second range the corresponding 128 colors, the third range of color would be 256
        /// colors (which is 384 rounded down to the nearest even number), and the fourth range of color would be the last 128 colors.</param>
        /// <since>200.6</since>
        public ColormapRenderer(IEnumerable<Color> colors)
            : this(new CoreColormapRenderer(ToVector(colors ?? throw new ArgumentNullException(nameof(colors)))))
        {
        }

        /// <summary>
        /// Instantiates a colormap renderer with the provided colormap.
        /// </summary>
        /// <param name="colormap">The colormap to render the raster with.</param>
        /// <since>200.6</since>
        public ColormapRenderer(Colormap colormap)
            : this(new CoreColormapRenderer(colormap?.CoreColormap))
        {
            // Lets Colormap return the instance passed in rather than a new wrapper.
            _lazyColormap = colormap;
            _lazyColormapInitialized = true;
        }

        /// <summary>
        /// Guards the lazy colormap cache.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// The colors constructor does not seed the cache, so its Colormap is built from the core
        /// on first read.
        /// </summary>
        private ColormapRenderer(CoreColormapRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        /// <summary>
        /// A null core gives null. Otherwise a new wrapper is made on every call.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreRenderer))]
        internal static ColormapRenderer? CreateFromCore(CoreColormapRenderer? coreRenderer)
        {
            if (coreRenderer == null)
            {
                return null;
            }

            return new ColormapRenderer(coreRenderer);
        }

        /// <summary>
        /// Gets the colormap.
        /// </summary>
        /// <since>200.6</since>
        public Colormap? Colormap => RuntimeLazy.Get(
            ref _lazyColormap,
            ref _lazyColormapInitialized,
            _thisLock,
            _coreReference,
            static c => Colormap.CreateFromCore(c.Colormap)
        );

        #region Private implementation
        private readonly CoreColormapRenderer _coreReference;

        private Colormap? _lazyColormap;
        /// <summary>
        /// The flag tells "not yet read" apart from a cached null colormap.
        /// </summary>
        private bool _lazyColormapInitialized;
        #endregion
    }
}
