using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	///  Delegate which handles context menu dimissed events
	/// </summary>
	public delegate void ContextMenuDismissedEventHandler(object sender, ContextMenuDismissedEventArgs args); 
}
