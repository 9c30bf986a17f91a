namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides required and optional parameters for the Densify operation. All the parameters are public properties.
    /// </summary>   
    public sealed class DensifyParameters
    {
        /// <summary>
        /// Gets or sets the maximum length between vertices to be constructed on the input geometry. 
        /// </summary>
        public double MaxSegmentLength { get; set; }

         /// <summary>
        /// Gets or sets whether the geometry is in geodesic space. 
        /// </summary>
        public bool Geodesic { get; set; }

        /// <summary>
        /// Gets or sets the linear unit type for the MaxSegmentLength.
        /// </summary>
        public LinearUnit? LengthUnit { get; set; }
    }
}
