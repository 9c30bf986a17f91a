using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles floating panel expand events
	/// </summary>
	public delegate void FloatingPanelExpandEventHandler(object sender, EventArgs args); 
}
