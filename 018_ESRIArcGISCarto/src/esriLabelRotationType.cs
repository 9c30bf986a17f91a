/*
 * Declares a four-member enum with explicit values 0 to 3, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLabelRotationType enum

	[System.Runtime.InteropServices.Guid("B2531841-E1DF-4827-AE44-FEE197B839BA")]
	public enum esriLabelRotationType
	{
		esriRotateLabelGeographic = 0,
		esriRotateLabelArithmetic = 1,
		esriRotateLabelRadians = 2,
		esriRotateLabelAV3 = 3
	}

	#endregion
}
