using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Scale Bar Style
	/// </summary>
	[Serializable]
	public enum ScaleBarStyle
	{
		/// <summary>
		/// Implicit values from 0; the type is serializable, so reordering changes saved settings.
		/// </summary>
		Alternating,
		DoubleAlternating,
		SingleDivision,
		ScaleLine
	}
}
