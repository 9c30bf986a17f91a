/*
 * Declares a two-member enum, Horizontal 0 and Vertical 1.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriT3DAlignment enum

	[System.Runtime.InteropServices.Guid("2CD9C33D-F87D-11D4-A117-00508BD60CB9")]
	public enum esriT3DAlignment
	{
		esriT3DAlignHorizontal = 0,
		esriT3DAlignVertical = 1
	}

	#endregion
}
