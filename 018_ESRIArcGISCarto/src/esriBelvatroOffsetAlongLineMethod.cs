/*
 * Declares a five-member enum with explicit values 0 to 4, where 0,
 * esriBelvatroBestPositionAlongLine, is the zero-initialized default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroOffsetAlongLineMethod enum

	[System.Runtime.InteropServices.Guid("20664808-0E7A-10F1-3A81-1240EE6DC6A5")]
	public enum esriBelvatroOffsetAlongLineMethod
	{
		esriBelvatroBestPositionAlongLine = 0,
		esriBelvatroBeforeStartOfLine = 1,
		esriBelvatroAlongLineFromStart = 2,
		esriBelvatroAlongLineFromEnd = 3,
		esriBelvatroAfterEndOfLine = 4
	}

	#endregion
}
