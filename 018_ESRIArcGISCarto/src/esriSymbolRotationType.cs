/*
 * Declares a two-member enum, Geographic 0 and Arithmetic 1, tagged with a Guid.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriSymbolRotationType enum

	[System.Runtime.InteropServices.Guid("2F2047A5-42BD-11D2-AAFD-00C04FA334B3")]
	public enum esriSymbolRotationType
	{
		esriRotateSymbolGeographic = 0,
		esriRotateSymbolArithmetic = 1
	}

	#endregion
}
