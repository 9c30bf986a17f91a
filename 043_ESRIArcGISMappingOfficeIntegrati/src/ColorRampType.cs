namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Identifies the type of color ramp.
    /// </summary>
    public enum ColorRampType
    {
        /// <summary>
        /// Represents a color ramp with class breaks defined.
        /// </summary>
        ClassBreaks,

        /// <summary>
        /// Represents a color ramp whose value is mapped one to one with color.
        /// </summary>
        UniqueValue,

        /// <summary>
        /// Reprsensts a heat map color ramp.
        /// </summary>
        HeatMap
    }
}
