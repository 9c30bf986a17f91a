using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// WebConfiguration Canceled Event Handler
	/// </summary>
	public delegate void WebConfigurationCanceledEventHandler(object sender, EventArgs args); 
}
