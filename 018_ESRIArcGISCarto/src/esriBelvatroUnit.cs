/*
 * Declares a five-member enum, 0 to 4, where 0 is esriBelvatroUnitMap and 4 is the percentage
 * unit.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroUnit enum

	[System.Runtime.InteropServices.Guid("20664808-0AE0-11EE-9183-FFC04E6AC6A5")]
	public enum esriBelvatroUnit
	{
		esriBelvatroUnitMap = 0,
		esriBelvatroUnitMM = 1,
		esriBelvatroUnitInch = 2,
		esriBelvatroUnitPoint = 3,
		esriBelvatroUnitPercentage = 4
	}

	#endregion
}
