namespace ESRI.ArcGIS.ReportWriter.Controls.Wizard
{
    // Handles the page event
    internal delegate void PageEventHandler(object sender, PageEventArgs e);
}
