/*
 * Declares a four-member enum valued 1 to 4, so no member equals the zero default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRectanglePosition enum

	[System.Runtime.InteropServices.Guid("9DAF9CF9-E86A-11D2-B86D-00600802E603")]
	public enum esriRectanglePosition
	{
		esriTopSide = 1,
		esriBottomSide = 2,
		esriLeftSide = 3,
		esriRightSide = 4
	}

	#endregion
}
