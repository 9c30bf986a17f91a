/*
 * Declares an enum with explicit values from -1 to 20, tagged with a Guid so COM interop can
 * identify the type.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriImageFormat enum

	[System.Runtime.InteropServices.Guid("BA9BD93F-98CE-4CAF-BCB0-8DD3D240FA17")]
	public enum esriImageFormat
	{
		/// <summary>
		/// esriImageNone is -1, below every format value, so a zero-initialized field is
		/// esriImageBMP rather than no format.
		/// </summary>
		esriImageNone = -1,
		esriImageBMP = 0,
		esriImageJPG = 1,
		esriImageDIB = 2,
		esriImageTIFF = 3,
		esriImagePNG = 4,
		esriImagePNG24 = 5,
		esriImageEMF = 6,
		esriImagePS = 7,
		esriImagePDF = 8,
		esriImageAI = 9,
		esriImageGIF = 10,
		esriImageSVG = 11,
		esriImageSVGZ = 12,
		esriImagePNG32 = 13,
		esriImageJPGPNG = 14,
		esriImageOptimalPNG = 15,
		esriImageLERC = 16,
		esriImageRaw = 17,
		esriImageBSQ = 18,
		esriImageBIP = 19,
		esriImageLERC2D = 20
	}

	#endregion
}
