using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Specifies parameters for performing mensuration to compute Height.
    /// </summary>
    public sealed class MensurationHeightParameters : MensurationParametersBase
    {
        /// <summary>
        /// The LinearUnit to use with the measured height.
        /// </summary>
        public LinearUnit LinearUnit { get; set; }
    }
}
