using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Alignment Enum
	/// </summary>
	public enum Alignment
	{
		/// <summary>
		/// Members carry implicit values 0, 1 and 2, so reordering changes stored values.
		/// </summary>
		Left,
		Right,
		Center
	}
}
