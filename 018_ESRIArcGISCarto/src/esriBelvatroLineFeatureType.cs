/*
 * Declares a five-member enum with explicit values 0 to 4, where 0, esriBelvatroLineFeature, is
 * what a zero-initialized field holds.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroLineFeatureType enum

	[System.Runtime.InteropServices.Guid("D2EF2713-FB4E-3CFE-1DFE-173FE461FE34")]
	public enum esriBelvatroLineFeatureType
	{
		esriBelvatroLineFeature = 0,
		esriBelvatroStreetFeature = 1,
		esriBelvatroStreetAddressRange = 2,
		esriBelvatroContourFeature = 3,
		esriBelvatroRiverFeature = 4
	}

	#endregion
}
