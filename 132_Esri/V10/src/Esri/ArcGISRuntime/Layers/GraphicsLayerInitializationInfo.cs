using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// What a graphics layer's initialization produced: its preferred spatial reference and the
    /// attribute fields holding each graphic's start and end time. Written from its callers
    /// (GraphicsLayer, GeoRssLayer).
    /// </summary>
    public class GraphicsLayerInitializationInfo : LayerInitializationInfo
    {
        public GraphicsLayerInitializationInfo()
        {
        }

        public GraphicsLayerInitializationInfo(SpatialReference preferredSpatialReference)
        {
            PreferredSpatialReference = preferredSpatialReference;
        }

        /// <summary>Gets or sets the attribute holding a graphic's start time.</summary>
        public string TimeStartField { get; set; }

        /// <summary>Gets or sets the attribute holding a graphic's end time.</summary>
        public string TimeEndField { get; set; }
    }
}
