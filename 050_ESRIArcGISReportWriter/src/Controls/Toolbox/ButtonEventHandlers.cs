using System;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
    // defines a delegate for the toolbox button click event
    internal delegate void ButtonClickEventHandler(object sender, EventArgs e);
}
