/*
 * Declares a three-member enum, 0 to 2, where esriMixedStrategy is 2.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriOverposterPolygonPlacementMethod enum

	[System.Runtime.InteropServices.Guid("0DED85E1-C8A3-4131-8133-A7A0BBE28DA9")]
	public enum esriOverposterPolygonPlacementMethod
	{
		esriAlwaysHorizontal = 0,
		esriAlwaysStraight = 1,
		esriMixedStrategy = 2
	}

	#endregion
}
