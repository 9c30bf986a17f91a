/*
 * Declares a five-member enum, 0 to 4, where 0 is esriSelectionResultNew, the zero-initialized
 * default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriSelectionResultEnum enum

	[System.Runtime.InteropServices.Guid("E3875B70-D9F5-11D1-ADD4-080009EC732A")]
	public enum esriSelectionResultEnum
	{
		esriSelectionResultNew = 0,
		esriSelectionResultAdd = 1,
		esriSelectionResultSubtract = 2,
		esriSelectionResultAnd = 3,
		esriSelectionResultXOR = 4
	}

	#endregion
}
