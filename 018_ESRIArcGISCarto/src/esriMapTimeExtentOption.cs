/*
 * Declares a four-member enum, 0 to 3, where Undefined is 2 and so is not the zero-initialized
 * default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapTimeExtentOption enum

	[System.Runtime.InteropServices.Guid("3536CEB9-3312-4B04-ACB9-B398531F1262")]
	public enum esriMapTimeExtentOption
	{
		esriMapTimeExtentAllData = 0,
		esriMapTimeExtentAllVisibleLayers = 1,
		esriMapTimeExtentUndefined = 2,
		esriMapTimeExtentSpecifiedLayer = 3
	}

	#endregion
}
