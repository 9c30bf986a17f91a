namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
    // defines a delegate for the GroupChanged event
    internal delegate void GroupChangedEventHandler(object sender, ToolboxGroupChangedEventArgs e);
}
