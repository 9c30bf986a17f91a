/*
 * Declares a five-member enum with explicit values 0 to 4, one per named strategy, tagged with a
 * Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroStrategyIdentifier enum

	[System.Runtime.InteropServices.Guid("67FF343A-ADE3-DD31-4385-4EA2FE44BC53")]
	public enum esriBelvatroStrategyIdentifier
	{
		esriBelvatroStrategyStacking = 0,
		esriBelvatroStrategyOverrun = 1,
		esriBelvatroStrategyFontCompression = 2,
		esriBelvatroStrategyFontReduction = 3,
		esriBelvatroStrategyAbbreviation = 4
	}

	#endregion
}
