using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Orientation Enum
	/// </summary>
	public enum Orientation
	{
		/// <summary>
		/// Horizontal
		/// </summary>
		Horizontal = 0,
		/// <summary>
		/// Vertical
		/// </summary>
		Vertical = 1
	}
}
