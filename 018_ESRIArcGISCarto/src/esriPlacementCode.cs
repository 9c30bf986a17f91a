/*
 * Declares a three-member enum where esriPlacementOk is 0 and the other two values are 1 and 2.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriPlacementCode enum

	[System.Runtime.InteropServices.Guid("3141F2F4-38E2-11D1-8809-080009EC732A")]
	public enum esriPlacementCode
	{
		esriPlacementOk = 0,
		esriPlacementUnplaced = 1,
		esriPlacementSystemError = 2
	}

	#endregion
}
