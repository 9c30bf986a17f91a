namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Indentifies the Tabs on the Task Pane.
    /// </summary>
    public enum TaskPaneTabs
    {
        /// <summary>
        /// Indicate no tab should be activated.
        /// </summary>
        None = -1,

        /// <summary>
        /// The Map Contents Tab.
        /// </summary>
        MapContents = 0,

        /// <summary>
        /// The Search Tab.
        /// </summary>
        Search = 1,

        /// <summary>
        /// The Fix Locations Tab.
        /// </summary>
        FixLocations = 2
    }
}
