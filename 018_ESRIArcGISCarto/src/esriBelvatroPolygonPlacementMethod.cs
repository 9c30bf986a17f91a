/*
 * Declares a six-member enum, 0 to 5, where 0 to 2 are the InPolygon members and 3 to 5 name
 * placements around or along the boundary.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroPolygonPlacementMethod enum

	[System.Runtime.InteropServices.Guid("20664808-1A8A-12DE-9A31-03214E61C6A6")]
	public enum esriBelvatroPolygonPlacementMethod
	{
		esriBelvatroHorizontalInPolygon = 0,
		esriBelvatroStraightInPolygon = 1,
		esriBelvatroCurvedInPolygon = 2,
		esriBelvatroHorizontalAroundPolygon = 3,
		esriBelvatroRepeatAlongBoundary = 4,
		esriBelvatroCurvedAroundPolygon = 5
	}

	#endregion
}
