/*
 * Declares a three-member enum, 0 to 2, with a Guid attribute so COM interop can identify the
 * type.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroMultiPartOption enum

	[System.Runtime.InteropServices.Guid("B87B40E9-09D1-12D7-9C3C-66BB1EF3B7CD")]
	public enum esriBelvatroMultiPartOption
	{
		esriBelvatroOneLabelPerFeature = 0,
		esriBelvatroOneLabelPerPart = 1,
		esriBelvatroOneLabelPerSegment = 2
	}

	#endregion
}
