namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts
{
    /// <summary>
    /// Defines the report orientation
    /// </summary>
    enum esriPaperOrientation
    {
        /// <summary>
        /// Defines vertical output
        /// </summary>
        Portrait,

        /// <summary>
        /// Defines horizontal output 
        /// </summary>
        Landscape,

        /// <summary>
        /// Defines map output overlay 
        /// </summary>
        Map
    }
}
