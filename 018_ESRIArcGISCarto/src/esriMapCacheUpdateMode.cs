/*
 * Declares a three-member enum without explicit values, so members are 0 to 2 by position.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapCacheUpdateMode enum

	[System.Runtime.InteropServices.Guid("082BC877-4104-4D50-B0BE-41B148FD7590")]
	public enum esriMapCacheUpdateMode
	{
		esriMapCacheUpdateRecreateMissing,
		esriMapCacheUpdateRecreateAll,
		esriMapCacheUpdateDelete
	}

	#endregion
}
