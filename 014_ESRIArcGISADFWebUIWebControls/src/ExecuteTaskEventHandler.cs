using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles ExecuteTask events.
	/// </summary>
	public delegate void ExecuteTaskEventHandler(object sender, ExecuteTaskEventArgs e);
}
