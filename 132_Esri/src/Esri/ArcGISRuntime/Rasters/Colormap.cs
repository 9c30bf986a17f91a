using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Defines the colors used in a ColormapRenderer.
    /// </summary>
    /// <since>200.6</since>
    public sealed class Colormap
    {
        /// <summary>
        /// The colours are converted to a core vector at creation. The managed sequence is not
        /// kept.
        /// </summary>
        internal CoreColormap CoreColormap { get; }

        /// <summary>
        /// Creates a colormap from the provided eumerable of colors.
        /// </summary>
        /// <param name="colors">The list of colors to use in the colormap.</param>
        /// <returns>A Colormap driven by the provided colors.</returns>
        /// <since>200.6</since>
        public static Colormap Create(IEnumerable<Color> colors) =>
            CreateFromCore(CoreColormap.Create(RasterRenderer.ToVector(colors ?? throw new ArgumentNullException(nameof(colors)))));

        /// <summary>
        /// Private, so instances come only from Create or CreateFromCore.
        /// </summary>
        private Colormap(CoreColormap colormap)
        {
            CoreColormap = colormap;
        }

        /// <summary>
        /// A null core gives null. Otherwise a new wrapper is made on every call.
        /// </summary>
        [return: NotNullIfNotNull(nameof(colormap))]
        internal static Colormap? CreateFromCore(CoreColormap? colormap)
        {
            if (colormap == null)
            {
                return null;
            }

            return new Colormap(colormap);
        }
    }
}
