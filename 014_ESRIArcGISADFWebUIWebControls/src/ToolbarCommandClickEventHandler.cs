using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	///  Delegate which handles toolbar item events
	/// </summary>
	public delegate void ToolbarCommandClickEventHandler(object sender, ToolbarCommandClickEventArgs args); 
}
