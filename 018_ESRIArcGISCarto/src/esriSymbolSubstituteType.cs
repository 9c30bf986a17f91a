/*
 * Declares a four-member enum, 0 to 3, where 0 is esriSymbolSubstituteNone, the zero-initialized
 * default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriSymbolSubstituteType enum

	[System.Runtime.InteropServices.Guid("A8C904EE-B0E2-4F99-928E-DA0AD8CC5E83")]
	public enum esriSymbolSubstituteType
	{
		esriSymbolSubstituteNone = 0,
		esriSymbolSubstituteColor = 1,
		esriSymbolSubstituteIndividualSubordinate = 2,
		esriSymbolSubstituteIndividualDominant = 3
	}

	#endregion
}
