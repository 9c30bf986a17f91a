/*
 * Declares a three-member enum with explicit values 0 to 2, identified to COM interop by its Guid
 * attribute.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroLabelAnchorPoint enum

	[System.Runtime.InteropServices.Guid("20664808-42FE-2152-AAFD-32A64F13F78A")]
	public enum esriBelvatroLabelAnchorPoint
	{
		esriBelvatroCenterOfLabel = 0,
		esriBelvatroNearestSideOfLabel = 1,
		esriBelvatroFurthestSideOfLabel = 2
	}

	#endregion
}
