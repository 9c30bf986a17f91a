using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map polygon events
	/// </summary>
	public delegate void MapPolygonEventHandler(object sender, PolygonEventArgs args);
}
