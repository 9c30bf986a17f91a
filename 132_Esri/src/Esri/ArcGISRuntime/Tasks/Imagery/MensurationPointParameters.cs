using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Specifies parameters for performing mensuration to compute Point.
    /// </summary>
    public sealed class MensurationPointParameters : MensurationParametersBase
    {
        /// <summary>
        /// If the raster type is DEM this is used to indicate if rasters should be sampled in three dimensions.
        /// </summary>
        public bool Use3D { get; set; }
    }
}
