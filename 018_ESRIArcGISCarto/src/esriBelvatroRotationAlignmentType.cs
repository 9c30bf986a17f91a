/*
 * Declares a three-member enum with explicit values 0 to 2, where 0 is
 * esriBelvatroRotationAlignmentStraight, the zero-initialized default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroRotationAlignmentType enum

	[System.Runtime.InteropServices.Guid("F24ABC31-C7D4-07BA-05FA-74DE2A25B5CD")]
	public enum esriBelvatroRotationAlignmentType
	{
		esriBelvatroRotationAlignmentStraight = 0,
		esriBelvatroRotationAlignmentHorizontal = 1,
		esriBelvatroRotationAlignmentPerpendicular = 2
	}

	#endregion
}
