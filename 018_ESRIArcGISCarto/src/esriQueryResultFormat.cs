/*
 * Declares a seven-member enum without explicit values, so members take 0 to 6 by position, with
 * RecordSetAsObject as 0.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriQueryResultFormat enum

	[System.Runtime.InteropServices.Guid("6B819851-6A36-4A6F-8759-58CEF9915B36")]
	public enum esriQueryResultFormat
	{
		esriQueryResultRecordSetAsObject,
		esriQueryResultKMLAsMime,
		esriQueryResultKMLAsURL,
		esriQueryResultJsonAsMime,
		esriQueryResultJsonAsURL,
		esriQueryResultAMFAsMime,
		esriQueryResultAMFAsURL
	}

	#endregion
}
