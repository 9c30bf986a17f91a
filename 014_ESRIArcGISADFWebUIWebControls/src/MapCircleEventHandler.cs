using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map circle events
	/// </summary>
	public delegate void MapCircleEventHandler(object sender, CircleEventArgs args);
}
