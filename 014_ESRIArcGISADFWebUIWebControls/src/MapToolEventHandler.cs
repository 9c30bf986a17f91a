using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map tool events
	/// </summary>
	public delegate void MapToolEventHandler(object sender, ToolEventArgs args);
}
