/*
 * Declares a two-member enum with values 0 and 1, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroContourAlignmentType enum

	[System.Runtime.InteropServices.Guid("847FFED1-4AB4-BB45-CA10-0015FE152AB2")]
	public enum esriBelvatroContourAlignmentType
	{
		esriBelvatroUphillAlignment = 0,
		esriBelvatroPageAlignment = 1
	}

	#endregion
}
