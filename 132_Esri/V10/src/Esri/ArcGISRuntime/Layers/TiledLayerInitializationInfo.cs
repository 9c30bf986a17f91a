using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// What a tiled layer's initialization produced: its tiling scheme (tile size in pixels,
    /// origin, extent, dpi and levels of detail). Written from its callers (TiledLayer and its
    /// subclasses, the web map loader, the elevation sources).
    /// </summary>
    public class TiledLayerInitializationInfo : LayerInitializationInfo
    {
        public TiledLayerInitializationInfo(int width, int height, double originX, double originY, Envelope extent, double dpi, IEnumerable<Lod> lods)
        {
            Width = width;
            Height = height;
            OriginX = originX;
            OriginY = originY;
            Extent = extent;
            Dpi = dpi;
            Lods = lods == null ? new Lod[0] : lods.ToArray();
            PreferredSpatialReference = extent != null ? extent.SpatialReference : null;
        }

        /// <summary>Gets the tile width in pixels.</summary>
        public int Width { get; private set; }

        /// <summary>Gets the tile height in pixels.</summary>
        public int Height { get; private set; }

        /// <summary>Gets the x coordinate of the tiling origin.</summary>
        public double OriginX { get; private set; }

        /// <summary>Gets the y coordinate of the tiling origin.</summary>
        public double OriginY { get; private set; }

        /// <summary>Gets the extent the tiles cover.</summary>
        public Envelope Extent { get; internal set; }

        /// <summary>Gets the dots per inch the tiles are drawn at.</summary>
        public double Dpi { get; private set; }

        /// <summary>Gets the levels of detail.</summary>
        public IList<Lod> Lods { get; private set; }
    }
}
