/*
 * Declares a two-member enum, esriPlacedLabel 0 and esriPlacedSymbol 1.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriPlacedObjectType enum

	[System.Runtime.InteropServices.Guid("3141F2F3-38E2-11D1-8809-080009EC732A")]
	public enum esriPlacedObjectType
	{
		esriPlacedLabel = 0,
		esriPlacedSymbol = 1
	}

	#endregion
}
