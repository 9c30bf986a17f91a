/*
 * Declares a five-member enum with explicit values 0 to 4, where 0 is esriBelvatroNoConstraint,
 * the value a zero-initialized field holds.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroConstrainOffset enum

	[System.Runtime.InteropServices.Guid("20664808-42BD-11D2-AAFD-00C04FA334B3")]
	public enum esriBelvatroConstrainOffset
	{
		esriBelvatroNoConstraint = 0,
		esriBelvatroAboveLine = 1,
		esriBelvatroBelowLine = 2,
		esriBelvatroLeftOfLine = 3,
		esriBelvatroRightOfLine = 4
	}

	#endregion
}
