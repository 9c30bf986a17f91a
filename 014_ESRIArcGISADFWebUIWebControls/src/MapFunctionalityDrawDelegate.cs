using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Delegate which draws a map functionality
	/// </summary>
	public delegate MapImage MapFunctionalityDrawDelegate();
}
