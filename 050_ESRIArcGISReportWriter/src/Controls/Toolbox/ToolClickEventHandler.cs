namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
    // defines a delegate for the ToolClick event
    internal delegate void ToolClickEventHandler(object sender, ToolboxToolClickEventArgs e);
}
