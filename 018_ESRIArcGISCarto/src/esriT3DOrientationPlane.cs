/*
 * Declares a three-member enum, XY 0, XZ 1 and YZ 2.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriT3DOrientationPlane enum

	[System.Runtime.InteropServices.Guid("2CD9C33C-F87D-11D4-A117-00508BD60CB9")]
	public enum esriT3DOrientationPlane
	{
		esriT3DPlaneXY = 0,
		esriT3DPlaneXZ = 1,
		esriT3DPlaneYZ = 2
	}

	#endregion
}
