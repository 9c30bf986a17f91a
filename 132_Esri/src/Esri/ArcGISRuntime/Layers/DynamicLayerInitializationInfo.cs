/*
 * Holds what a dynamic layer reports when it initializes: the preferred spatial reference given at
 * construction, plus its extent, supported spatial references, optional tile info, and whether it
 * supports wrap-around, rotation and time extents.
 */
using Esri.ArcGISRuntime.Geometry;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Layers
{
    public class DynamicLayerInitializationInfo : LayerInitializationInfo
    {
        public DynamicLayerInitializationInfo(SpatialReference preferredSpatialReference)
        {
            PreferredSpatialReference = preferredSpatialReference;
        }

        public Envelope Extent { get; set; }
        public bool SupportsWrapAround { get; set; }
        public bool SupportsRotation { get; set; }
        public bool SupportsTimeExtent { get; set; }
        public IEnumerable<SpatialReference> SupportedSpatialReferences { get; set; }

        public TiledLayerInitializationInfo TileInfo { get; set; }
    }
}
