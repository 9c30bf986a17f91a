namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides required and optional parameters for the Distance operation. All the parameters are public properties.
    /// </summary>    
    public sealed class DistanceParameters
    {
        /// <summary>
        /// Gets or sets the linear unit type for the distance to travel. 
        /// </summary>
        public LinearUnit? DistanceUnit { get; set; }

        /// <summary>
        /// Gets or sets whether the coordinates are in geodesic space and the operation should use geodesic line types.
        /// </summary>
        public bool Geodesic { get; set; }
    }
}
