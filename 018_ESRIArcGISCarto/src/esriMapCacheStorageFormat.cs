/*
 * Declares a three-member enum, 0 to 2, where CompactV2 is 2, after Compact 0 and Exploded 1.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapCacheStorageFormat enum

	[System.Runtime.InteropServices.Guid("96256EB9-0D7C-41C9-98D8-0BFE1ACA4B8A")]
	public enum esriMapCacheStorageFormat
	{
		esriMapCacheStorageModeCompact = 0,
		esriMapCacheStorageModeExploded = 1,
		esriMapCacheStorageModeCompactV2 = 2
	}

	#endregion
}
