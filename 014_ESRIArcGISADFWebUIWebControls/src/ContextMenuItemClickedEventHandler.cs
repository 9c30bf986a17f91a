using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles context menu click events
	/// </summary>
	public delegate void ContextMenuItemClickedEventHandler(object sender, ContextMenuItemEventArgs args); 
}
