using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Resource Item Added Event Handler Delegate
	/// </summary>
	public delegate void ResourceItemAddedEventHandler(object sender, ResourceItemAddedEventArgs args);
}
