using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map point events
	/// </summary>
	public delegate void MapPointEventHandler(object sender, PointEventArgs args);
}
