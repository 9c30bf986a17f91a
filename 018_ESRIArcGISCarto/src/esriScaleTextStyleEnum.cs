/*
 * Declares a three-member enum, 0 to 2: Absolute, Relative and Custom.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriScaleTextStyleEnum enum

	[System.Runtime.InteropServices.Guid("47305C77-8868-11D2-87DD-0000F8751720")]
	public enum esriScaleTextStyleEnum
	{
		esriScaleTextAbsolute = 0,
		esriScaleTextRelative = 1,
		esriScaleTextCustom = 2
	}

	#endregion
}
