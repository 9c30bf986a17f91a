/*
 * Declares a five-member enum without explicit values, so members take 0 to 4 in the order listed.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRelateResultFormat enum

	[System.Runtime.InteropServices.Guid("EE658F54-329A-4FBD-B862-655D0AFA8C03")]
	public enum esriRelateResultFormat
	{
		esriRelateResultRelatedRecordSetAsObject,
		esriRelateResultJsonAsMime,
		esriRelateResultJsonAsURL,
		esriRelateResultAMFAsMime,
		esriRelateResultAMFAsURL
	}

	#endregion
}
