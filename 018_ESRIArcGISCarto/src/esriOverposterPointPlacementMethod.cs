/*
 * Declares a four-member enum, 0 to 3, where 0 is esriAroundPoint, the zero-initialized default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriOverposterPointPlacementMethod enum

	[System.Runtime.InteropServices.Guid("2623B3B7-0C7A-11D3-9F81-00C04F6BC6A5")]
	public enum esriOverposterPointPlacementMethod
	{
		esriAroundPoint = 0,
		esriOnTopPoint = 1,
		esriSpecifiedAngles = 2,
		esriRotationField = 3
	}

	#endregion
}
