/*
 * Declares a three-member enum, 0 to 2, where the default value 0 is esriBelvatroNoLadder.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroContourLadderType enum

	[System.Runtime.InteropServices.Guid("ADF452AD-0063-450F-EF2B-B45BDDE194F2")]
	public enum esriBelvatroContourLadderType
	{
		esriBelvatroNoLadder = 0,
		esriBelvatroStraightLadder = 1,
		esriBelvatroCurvedLadder = 2
	}

	#endregion
}
