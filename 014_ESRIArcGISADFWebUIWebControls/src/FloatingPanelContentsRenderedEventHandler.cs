using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate to handle FloatingPanelContentsRendered events
	/// </summary>
	public delegate void FloatingPanelContentsRenderedEventHandler(object sender, 
		FloatingPanelContentsRenderedEventArgs args);


}
