/*
 * Declares a three-member enum with explicit values 0 to 2, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterRenderingModeEnum enum

	[System.Runtime.InteropServices.Guid("DFB5A7D2-BD93-4A5C-B4F0-A09B8734C610")]
	public enum esriRasterRenderingModeEnum
	{
		esriRasterRenderingBlockMode = 0,
		esriRasterRenderingTopToBottomMode = 1,
		esriRasterRenderingFullMode = 2
	}

	#endregion
}
