using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles floating panel collapse events
	/// </summary>
	public delegate void FloatingPanelCollapseEventHandler(object sender, EventArgs args); 
}
