/*
 * Declares an enum with explicit values 0 to 10, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterStretchTypesEnum enum

	[System.Runtime.InteropServices.Guid("AAEFAA10-CB5A-11D2-8CCA-00C04F5B951E")]
	public enum esriRasterStretchTypesEnum
	{
		esriRasterStretch_NONE = 0,
		esriRasterStretch_DefaultFromSource = 1,
		esriRasterStretch_Custom = 2,
		esriRasterStretch_StandardDeviations = 3,
		esriRasterStretch_HistogramEqualize = 4,
		esriRasterStretch_MinimumMaximum = 5,
		esriRasterStretch_HistogramSpecification = 6,
		esriRasterStretch_PercentMinimumMaximum = 7,
		esriRasterStretch_ESRI = 8,
		esriRasterStretch_Sigmoid = 9,
		/// <summary>
		/// esriRasterStretch_Count is 10, equal to the number of members before it (0 to 9), so it
		/// is one past the last stretch value.
		/// </summary>
		esriRasterStretch_Count = 10
	}

	#endregion
}
