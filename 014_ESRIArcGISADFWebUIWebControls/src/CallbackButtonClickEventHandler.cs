using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{   
	/// <summary>
	/// Delegate which handles CallbackButtonClick events
	/// </summary>
	public delegate void CallbackButtonClickEventHandler(object sender, EventArgs args); 
}
