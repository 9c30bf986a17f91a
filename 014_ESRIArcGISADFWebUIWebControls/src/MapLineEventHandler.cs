using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map line events
	/// </summary>
	public delegate void MapLineEventHandler(object sender, LineEventArgs args);
}
