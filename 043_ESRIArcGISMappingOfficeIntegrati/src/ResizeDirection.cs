namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The direction for resize operation.
    /// </summary>
    public enum ResizeDirection
    {
        /// <summary>
        /// Represents the top edge.
        /// </summary>
        Top,

        /// <summary>
        /// Represents the left edge.
        /// </summary>
        Left,
        
        /// <summary>
        /// Represents the right edge.
        /// </summary>
        Right,

        /// <summary>
        /// Represents the bottom edge.
        /// </summary>
        Bottom,

        /// <summary>
        /// Represents the top right corner.
        /// </summary>
        TopRight,

        /// <summary>
        /// Represents the top left corner
        /// </summary>
        TopLeft,

        /// <summary>
        /// Represents the bottom right corner.
        /// </summary>
        BottomRight,

        /// <summary>
        /// Represents the bottom left corner.
        /// </summary>
        BottomLeft
    }
}
