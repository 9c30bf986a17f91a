using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{ 
	/// <summary>
	/// Tiling Scheme Initialize Event Handler
	/// </summary>
	public delegate void TilingSchemeInitializeEventHandler(object sender, EventArgs args);
}
