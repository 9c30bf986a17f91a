namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents tool mode of Maps for Office.
    /// </summary>
    public enum MouseMode
    {
        /// <summary>
        /// Default mode.
        /// </summary>
        Default,

        /// <summary>
        /// Resize mode.
        /// </summary>
        Resize,

        /// <summary>
        /// Move mode.
        /// </summary>
        Move
    }
}
