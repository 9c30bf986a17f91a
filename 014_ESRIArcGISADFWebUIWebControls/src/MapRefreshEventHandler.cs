using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map refresh events
	/// </summary>
	public delegate void MapRefreshEventHandler(object sender, EventArgs args);
}
