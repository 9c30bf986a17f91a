/*
 * Declares a four-member enum, 0 to 3, where 0 is esriMapClipNone.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapClipType enum

	[System.Runtime.InteropServices.Guid("5F628E44-C519-4DCE-AC1F-BCCABBBE51CC")]
	public enum esriMapClipType
	{
		esriMapClipNone = 0,
		esriMapClipShape = 1,
		esriMapClipMapExtent = 2,
		esriMapClipPageIndex = 3
	}

	#endregion
}
