/*
 * Declares a three-member enum, 0 to 2, where 0 is esriRasterStatisticsAlwaysPrompt, the
 * zero-initialized default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterStatisticsOptEnum enum

	[System.Runtime.InteropServices.Guid("1FE3B9BA-FF8E-412A-886B-0F7B7AE90240")]
	public enum esriRasterStatisticsOptEnum
	{
		esriRasterStatisticsAlwaysPrompt = 0,
		esriRasterStatisticsAlwaysCalculate = 1,
		esriRasterStatisticsNeverCalculate = 2
	}

	#endregion
}
