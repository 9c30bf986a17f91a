// Written from its callers: TiledLayer and ServiceElevationSource fill it; CoreTiledLayer and CoreElevationLayer hand
// it to the native layer.
namespace RuntimeCoreNet
{
    /// <summary>
    /// A tiling scheme as the native layers take it: extent, spatial reference, tile origin and
    /// size in pixels, dpi, and the resolution and scale of each level (index i of both arrays
    /// describes the same level).
    /// </summary>
    internal class CoreTileInfo
    {
        public CoreEnvelope2D Extent { get; set; }

        public CoreSpatialReference SpatialReference { get; set; }

        public double OriginX { get; set; }

        public double OriginY { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int Dpi { get; set; }

        public double[] Resolutions { get; set; }

        public double[] Scales { get; set; }
    }
}
