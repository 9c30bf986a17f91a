using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map oval events
	/// </summary>
	public delegate void MapOvalEventHandler(object sender, OvalEventArgs args);
}
