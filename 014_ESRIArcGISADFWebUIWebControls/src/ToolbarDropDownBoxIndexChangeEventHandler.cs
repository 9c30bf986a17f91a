using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	///  Delegate which handles dropdown box item changed events
	/// </summary>
	public delegate void ToolbarDropDownBoxIndexChangeEventHandler(object sender, ToolbarDropDownBoxIndexChangeEventArgs args); 
	
}
