using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map resize events
	/// </summary>
	public delegate void MapResizeEventHandler(object sender, ResizeEventArgs args);
}
