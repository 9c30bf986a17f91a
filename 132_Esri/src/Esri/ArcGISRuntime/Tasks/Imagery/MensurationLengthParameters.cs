using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Specifies parameters for performing mensuration to compute Length.
    /// </summary>
    public sealed class MensurationLengthParameters : MensurationParametersBase
    {
        /// <summary>
        /// The LinearUnit to use with the measured length.
        /// </summary>
        public LinearUnit LinearUnit { get; set; }

        /// <summary>
        /// The AngularUnit to use with the measured angles.
        /// </summary>
        public AngularUnit AngularUnit { get; set; }

        /// <summary>
        /// To compute the length in the 3D space, set this to true.
        /// </summary>
        public bool Use3D { get; set; }
    }
}
