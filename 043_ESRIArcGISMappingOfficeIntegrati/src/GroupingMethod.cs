namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Identifies the grouping method.
    /// </summary>
    public enum GroupingMethod
    {
        /// <summary>
        /// Unspecified.
        /// </summary>
        Unspecified,

        /// <summary>
        /// Grouped with class breaks for numeric fields;
        /// </summary>
        Classbreaks,

        /// <summary>
        /// Grouped by unique values for nonnumeric fields.
        /// </summary>
        UniqueValues
    }
}
