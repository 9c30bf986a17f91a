namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Specifies a command type.
    /// </summary>
    public enum CommandType
    {
        /// <summary>
        /// Base maps command.
        /// </summary>
        BaseMapsCommand,

        /// <summary>
        /// Add content command.
        /// </summary>
        AddContentCommand,

        /// <summary>
        /// Map contents command.
        /// </summary>
        MapContentsCommand,

        /// <summary>
        /// Browse for base map command.
        /// </summary>
        BrowseForBaseMapCommand,

        /// <summary>
        /// Enter url for base map command.
        /// </summary>
        EnterUrlForBaseMapCommand
    }
}
