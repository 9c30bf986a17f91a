/*
 * Declares a three-member enum, 0 to 2, where 0 is esriServerPictureOutputAsPNG.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriServerPictureOutputType enum

	[System.Runtime.InteropServices.Guid("57B9C030-6D91-4378-A4F8-E0AD557085BD")]
	public enum esriServerPictureOutputType
	{
		esriServerPictureOutputAsPNG = 0,
		esriServerPictureOutputAsPNGInMime = 1,
		esriServerPictureOutputAsIPicture = 2
	}

	#endregion
}
