/*
 * Declares a three-member enum, 0 to 2, whose values rise from None through Maybe to Always,
 * tagged with a Guid for COM.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroKeyNumberResetType enum

	[System.Runtime.InteropServices.Guid("65F05B1C-B5DE-9CB1-BB8C-4FF387C7701A")]
	public enum esriBelvatroKeyNumberResetType
	{
		esriBelvatroKeyNumberResetTypeNone = 0,
		esriBelvatroKeyNumberResetTypeMaybe = 1,
		esriBelvatroKeyNumberResetTypeAlways = 2
	}

	#endregion
}
