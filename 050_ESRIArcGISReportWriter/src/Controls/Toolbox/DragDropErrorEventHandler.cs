using System;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	// defines a delegate for the toolbox drag drop error event
    internal delegate void DragDropErrorEventHandler(object sender, EventArgs e);
}
