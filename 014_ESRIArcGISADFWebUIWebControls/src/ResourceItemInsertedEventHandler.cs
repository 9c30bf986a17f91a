using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Resource Item Inserted Event Handler Delegate
	/// </summary>
	public delegate void ResourceItemInsertedEventHandler(object sender, ResourceItemInsertedEventArgs args);
}
