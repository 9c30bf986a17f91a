/*
 * Declares a three-member enum valued 1 to 3, so a zero-initialized field of this type holds no
 * named member.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroPlacementQuality enum

	[System.Runtime.InteropServices.Guid("20664808-023A-1EEE-9F83-FFC34E5A66A5")]
	public enum esriBelvatroPlacementQuality
	{
		esriBelvatroPlacementQualityLow = 1,
		esriBelvatroPlacementQualityMedium = 2,
		esriBelvatroPlacementQualityHigh = 3
	}

	#endregion
}
