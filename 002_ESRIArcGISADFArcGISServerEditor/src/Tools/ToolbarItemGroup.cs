namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// How many selected features an editor toolbar item needs before it is enabled: mode items (selecting,
    /// undo, redo, save) need none, option items (acting on the selection) need one.
    /// </summary>
    public static class ToolbarItemGroup
    {
        /// <summary>Enabled without a selection.</summary>
        public const int Mode = 0;

        /// <summary>Enabled once a feature is selected.</summary>
        public const int Option = 1;
    }
}
