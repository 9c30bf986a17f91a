using System;
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls {
	/// <summary>
	/// Scale Bar Unit Conversion Group
	/// </summary>
	[Serializable]
	public enum ScaleBarUnitConversionGroup {
		/// <summary>
		/// Implicit values from 0; the type is serializable, so reordering changes saved settings.
		/// </summary>
		MilesFeet,
		USUnits,
		KilometersMeters,
		MetricUnits
	}
}
