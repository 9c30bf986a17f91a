using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map scale change events
	/// </summary>
	public delegate void MapScaleChangeEventHandler(object sender, ScaleEventArgs args);
}
