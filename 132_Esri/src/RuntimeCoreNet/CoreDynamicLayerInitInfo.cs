// Written from its callers: DynamicLayer and ServiceElevationSource fill it; CoreDynamicLayer.Initialize and
// CoreElevationLayer.Initialize read it.
namespace RuntimeCoreNet
{
    /// <summary>
    /// What a native dynamic (or elevation) layer is initialized with: its extent and spatial
    /// reference, the spatial references it can draw in, whether it wraps around the dateline or
    /// rotates, and, for a tiled source, its tiling scheme.
    /// </summary>
    internal class CoreDynamicLayerInitInfo
    {
        public CoreEnvelope2D Extent { get; set; }

        public CoreSpatialReference SpatialReference { get; set; }

        public CoreSpatialReference[] SupportedSpatialReferences { get; set; }

        public bool SupportsWrapAround { get; set; }

        public bool SupportsRotation { get; set; }

        public CoreTileInfo TileInfo { get; set; }
    }
}
