/*
 * Declares a three-member enum, 0 to 2, tagged with a Guid so COM interop can identify it.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterStretchStatsTypeEnum enum

	[System.Runtime.InteropServices.Guid("4790953F-D2D6-4A04-98B0-017524D88826")]
	public enum esriRasterStretchStatsTypeEnum
	{
		esriRasterStretchStats_AreaOfView = 0,
		esriRasterStretchStats_Dataset = 1,
		esriRasterStretchStats_GlobalStats = 2
	}

	#endregion
}
