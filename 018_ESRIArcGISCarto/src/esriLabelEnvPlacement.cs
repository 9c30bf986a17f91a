/*
 * Declares a two-member enum, 0 and 1, tagged with a Guid for COM.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLabelEnvPlacement enum

	[System.Runtime.InteropServices.Guid("76765B94-CE78-11D2-9F36-00C04F6BC6A5")]
	public enum esriLabelEnvPlacement
	{
		esriPlaceWhereClick = 0,
		esriCalculateBestPlacement = 1
	}

	#endregion
}
