namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Specify search space.
    /// </summary>
    public enum SearchSpace
    {
        /// <summary>
        /// Unspecified.
        /// </summary>
        Unspecified,

        /// <summary>
        /// ArcGIS Online.
        /// </summary>
        ArcGISOnline,

        /// <summary>
        /// My organization.
        /// </summary>
        MyOrganization
    }

    /// <summary>
    /// Called with no arguments, so results must be read from the searching object.
    /// </summary>
    public delegate void SearchCompletedDelegate();
}
