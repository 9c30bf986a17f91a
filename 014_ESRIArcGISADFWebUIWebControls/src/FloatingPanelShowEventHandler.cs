using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles floating panel show events
	/// </summary>
	public delegate void FloatingPanelShowEventHandler(object sender, EventArgs args); 
}
