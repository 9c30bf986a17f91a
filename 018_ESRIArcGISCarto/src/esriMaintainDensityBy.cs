/*
 * Declares a two-member enum, 0 and 1, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMaintainDensityBy enum

	[System.Runtime.InteropServices.Guid("4191E01C-3C02-420F-929E-112586F36933")]
	public enum esriMaintainDensityBy
	{
		esriMaintainDensityByDotSize = 0,
		esriMaintainDensityByDotValue = 1
	}

	#endregion
}
