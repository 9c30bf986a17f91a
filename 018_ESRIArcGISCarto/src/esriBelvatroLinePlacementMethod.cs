/*
 * Declares an eight-member enum, 0 to 7, where each Offset member is its Centered counterpart plus
 * 4, for example CenteredCurvedOnLine 2 and OffsetCurvedFromLine 6.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroLinePlacementMethod enum

	[System.Runtime.InteropServices.Guid("20664808-0A7A-12DE-9F31-00204E61C6B5")]
	public enum esriBelvatroLinePlacementMethod
	{
		esriBelvatroCenteredHorizontalOnLine = 0,
		esriBelvatroCenteredStraightOnLine = 1,
		esriBelvatroCenteredCurvedOnLine = 2,
		esriBelvatroCenteredPerpendicularOnLine = 3,
		esriBelvatroOffsetHorizontalFromLine = 4,
		esriBelvatroOffsetStraightFromLine = 5,
		esriBelvatroOffsetCurvedFromLine = 6,
		esriBelvatroOffsetPerpendicularFromLine = 7
	}

	#endregion
}
