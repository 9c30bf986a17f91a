using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map resource refreshed events
	/// </summary>
	public delegate void MapResourceRefreshedEventHandler(object sender, ResourceRefreshedEventArgs args);
}
