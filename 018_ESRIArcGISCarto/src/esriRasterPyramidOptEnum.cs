/*
 * Declares a three-member enum, 0 to 2, where 0 is esriRasterPyramidAlwaysPrompt.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterPyramidOptEnum enum

	[System.Runtime.InteropServices.Guid("512AB957-BD5B-11D2-9F43-00C04F8ED21A")]
	public enum esriRasterPyramidOptEnum
	{
		esriRasterPyramidAlwaysPrompt = 0,
		esriRasterPyramidAlwaysBuild = 1,
		esriRasterPyramidNeverBuild = 2
	}

	#endregion
}
