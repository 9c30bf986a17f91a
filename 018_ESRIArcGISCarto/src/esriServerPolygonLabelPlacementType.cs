/*
 * Declares a single-member enum whose only value, 0, is
 * esriServerPolygonPlacementAlwaysHorizontal.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriServerPolygonLabelPlacementType enum

	[System.Runtime.InteropServices.Guid("684AA3B5-1A7D-4F02-9C00-230411E25CF4")]
	public enum esriServerPolygonLabelPlacementType
	{
		esriServerPolygonPlacementAlwaysHorizontal = 0
	}

	#endregion
}
