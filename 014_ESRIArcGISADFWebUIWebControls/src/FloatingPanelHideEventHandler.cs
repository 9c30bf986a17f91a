using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles floating panel hide events
	/// </summary>
	public delegate void FloatingPanelHideEventHandler(object sender, EventArgs args); 
}
