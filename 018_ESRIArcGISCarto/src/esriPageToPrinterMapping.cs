/*
 * Declares a three-member enum, 0 to 2: Crop, Scale and Tile in that order.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriPageToPrinterMapping enum

	[System.Runtime.InteropServices.Guid("E66597E2-9F2C-11D2-87D4-004005579D54")]
	public enum esriPageToPrinterMapping
	{
		esriPageMappingCrop = 0,
		esriPageMappingScale = 1,
		esriPageMappingTile = 2
	}

	#endregion
}
