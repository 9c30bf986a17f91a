using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Specifies parameters for performing mensuration to compute Area.
    /// </summary>
    public sealed class MensurationAreaParameters : MensurationParametersBase
    {
        /// <summary>
        /// The LinearUnit to use with the measured length.
        /// </summary>
        public LinearUnit LinearUnit { get; set; }

        /// <summary>
        /// The area units to use with the measured area.
        /// </summary>
        public AreaUnit AreaUnit { get; set; }

        /// <summary>
        /// To compute the area in the 3D space, set this to true.
        /// </summary>
        public bool Use3D { get; set; }

    }
}
