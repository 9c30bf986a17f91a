/*
 * Declares a two-member enum with implicit values, esriSimpleNorth 0 and esriTrueNorth 1.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriNorthArrowType enum

	[System.Runtime.InteropServices.Guid("C097B573-2069-411A-A5B2-5AEE08CBB1E8")]
	public enum esriNorthArrowType
	{
		esriSimpleNorth,
		esriTrueNorth
	}

	#endregion
}
