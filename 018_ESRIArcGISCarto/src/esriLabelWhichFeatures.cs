/*
 * Declares a three-member enum, 0 to 2, where 0 is esriAllFeatures.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLabelWhichFeatures enum

	[System.Runtime.InteropServices.Guid("01004146-0D1C-11D2-A26F-080009B6F22B")]
	public enum esriLabelWhichFeatures
	{
		esriAllFeatures = 0,
		esriVisibleFeatures = 1,
		esriSelectedFeatures = 2
	}

	#endregion
}
