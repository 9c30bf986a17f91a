namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides required and optional parameters for the Offset operation. All the parameters are public properties.
    /// </summary>      
    public sealed class OffsetParameters
    {
        /// <summary>
        /// Gets or sets the radius used to offset each of the input geometries.
        /// </summary>
        public double OffsetDistance { get; set; }

        /// <summary>
        /// Gets or sets the linear unit type for the OffsetDistance.
        /// </summary>
        public LinearUnit? OffsetUnit { get; set; }

        /// <summary>
        /// Gets or sets how the geometry outline is displaced.
        /// Round, Bevel, Miter or Square. 
        /// </summary>
        public GeometryOffset OffsetHow { get; set; }

        /// <summary>
        /// Gets or sets the value which is used to determine where an offset line is 
        /// trimmed and connected to an adjacent line segment when the bevelType value is bevelled. 
        /// This parameter applies only to polyline operations.
        /// </summary>
        public double BevelRatio { get; set; }

        /// <summary>
        /// Gets or sets whether to simplify the output geometry in the offset operation.
        /// </summary>
        public bool Simplify { get; set; }
    }
}
