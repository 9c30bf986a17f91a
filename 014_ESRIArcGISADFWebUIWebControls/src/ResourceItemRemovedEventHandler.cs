using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Resource Item Removed Event Handler Delegate
	/// </summary>
	public delegate void ResourceItemRemovedEventHandler(object sender, ResourceItemRemovedEventArgs args);
}
