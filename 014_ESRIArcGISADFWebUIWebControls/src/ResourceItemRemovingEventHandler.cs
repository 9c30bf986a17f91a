using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Resource Item Removing Event Handler Delegate
	/// </summary>
	public delegate void ResourceItemRemovingEventHandler(object sender, ResourceItemRemovingEventArgs args);
}
