/*
 * Declares a ten-member enum with explicit values 0 to 9, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroPointPlacementMethod enum

	[System.Runtime.InteropServices.Guid("20664808-0E7A-11DE-9F81-00C04E6BC6A5")]
	public enum esriBelvatroPointPlacementMethod
	{
		esriBelvatroAroundPoint = 0,
		esriBelvatroCenteredOnPoint = 1,
		/// <summary>
		/// Values 2 to 9 follow the compass names clockwise: North 2, East 4, South 6, West 8, with
		/// the diagonals in between.
		/// </summary>
		esriBelvatroNorthOfPoint = 2,
		esriBelvatroNortheastOfPoint = 3,
		esriBelvatroEastOfPoint = 4,
		esriBelvatroSoutheastOfPoint = 5,
		esriBelvatroSouthOfPoint = 6,
		esriBelvatroSouthwestOfPoint = 7,
		esriBelvatroWestOfPoint = 8,
		esriBelvatroNorthwestOfPoint = 9
	}

	#endregion
}
