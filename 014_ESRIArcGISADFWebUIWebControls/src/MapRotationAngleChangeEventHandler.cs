using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which handles map rotation angle change events
	/// </summary>
	public delegate void MapRotationAngleChangeEventHandler(object sender, RotationAngleEventArgs args);
}
