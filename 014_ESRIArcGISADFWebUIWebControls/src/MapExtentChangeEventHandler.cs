using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map extent change events
	/// </summary>
	public delegate void MapExtentChangeEventHandler(object sender, ExtentEventArgs args);
}
