/*
 * Declares a three-member enum with explicit values 0 to 2, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroAbbrevType enum

	[System.Runtime.InteropServices.Guid("20664808-0BBA-1FE5-3F2A-A1C3467AFCAD")]
	public enum esriBelvatroAbbrevType
	{
		esriBelvatroAbbrevTypeTranslation = 0,
		esriBelvatroAbbrevTypeKeyword = 1,
		esriBelvatroAbbrevTypeEnding = 2
	}

	#endregion
}
