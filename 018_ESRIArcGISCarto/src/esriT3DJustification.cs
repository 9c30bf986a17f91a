/*
 * Declares a three-member enum, 0 to 2: Left, Center and Right.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriT3DJustification enum

	[System.Runtime.InteropServices.Guid("2CD9C33B-F87D-11D4-A117-00508BD60CB9")]
	public enum esriT3DJustification
	{
		esriT3DJustifyLeft = 0,
		esriT3DJustifyCenter = 1,
		esriT3DJustifyRight = 2
	}

	#endregion
}
