namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides required and optional parameters for the Generalize operation. All the parameters are public properties.
    /// </summary>   
    public sealed class GeneralizeParameters
    {
        /// <summary>
        /// Gets or sets the maximum deviation allowed when generalizing the input geometry. 
        /// </summary>
        public double MaxDeviation { get; set; }

        /// <summary>
        /// Gets or sets the linear unit type for the MaxDeviation.
        /// </summary>
        public LinearUnit? DeviationUnit { get; set; }
    }
}
