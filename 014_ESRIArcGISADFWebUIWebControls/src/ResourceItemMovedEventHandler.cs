using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Resource Item Moved Event Handler Delegate
	/// </summary>
	public delegate void ResourceItemMovedEventHandler(object sender, ResourceItemMovedEventArgs args);
}
