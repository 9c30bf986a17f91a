/*
 * Declares a three-member enum with consecutive values 0 to 2, tagged with a Guid.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriOverposterCaps enum

	[System.Runtime.InteropServices.Guid("3141F2F6-38E2-11D1-8809-080009EC732A")]
	public enum esriOverposterCaps
	{
		esriCanPlaceLabels = 0,
		esriCanPlaceSymbols = 1,
		esriCanAddBarriers = 2
	}

	#endregion
}
