/*
 * Declares a nine-member enum where values 0 to 7 follow the names clockwise from AboveLeft to
 * CenterLeft, and 8 is the center.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroZoneIdentifier enum

	[System.Runtime.InteropServices.Guid("EFF34251-DD41-7C2D-10EF-ACBD5F33FFE1")]
	public enum esriBelvatroZoneIdentifier
	{
		esriBelvatroAboveLeft = 0,
		esriBelvatroAboveCenter = 1,
		esriBelvatroAboveRight = 2,
		esriBelvatroCenterRight = 3,
		esriBelvatroBelowRight = 4,
		esriBelvatroBelowCenter = 5,
		esriBelvatroBelowLeft = 6,
		esriBelvatroCenterLeft = 7,
		esriBelvatroCenter = 8
	}

	#endregion
}
