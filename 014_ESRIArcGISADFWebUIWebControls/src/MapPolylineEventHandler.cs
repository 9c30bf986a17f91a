using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map polyline events
	/// </summary>
	public delegate void MapPolylineEventHandler(object sender, PolylineEventArgs args);
}
