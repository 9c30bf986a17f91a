namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts
{
    /// <summary>
    /// Defines the predefined layouts in ArcReader or ArcView.
    /// </summary>
    enum esriReportLayout
    {
        /// <summary>
        /// Defines the hierarchical stepped layout
        /// </summary>
        Stepped,

        /// <summary>
        /// Defines the outline layout
        /// </summary>
        Outline,

        /// <summary>
        /// Defines the block layout
        /// </summary>
        Block
    }
}
