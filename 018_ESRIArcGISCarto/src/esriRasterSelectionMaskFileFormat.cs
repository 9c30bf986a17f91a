/*
 * Declares a two-member enum, 0 and 1, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterSelectionMaskFileFormat enum

	[System.Runtime.InteropServices.Guid("676D0FA4-53B2-4B42-80C4-D04400EE74E5")]
	public enum esriRasterSelectionMaskFileFormat
	{
		esriMaskTiffUncompress = 0,
		esriMaskImagineUncompress = 1
	}

	#endregion
}
