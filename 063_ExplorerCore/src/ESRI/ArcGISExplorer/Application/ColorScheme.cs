namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Defines the visual styling for the theme.
    /// </summary>
    public enum ColorScheme
    {
        /// <summary>
        /// The Blue ColorScheme  
        /// </summary>
        Blue,
        /// <summary>
        /// The Aqua ColorScheme  
        /// </summary>
        Aqua,
        /// <summary>
        /// The Black ColorScheme  
        /// </summary>
        Black,
        /// <summary>
        /// The Silver ColorScheme 
        /// </summary>
        Silver
    };
}
