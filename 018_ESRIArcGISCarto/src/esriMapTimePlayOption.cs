/*
 * Declares a three-member enum, 0 to 2, tagged with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapTimePlayOption enum

	[System.Runtime.InteropServices.Guid("8F389FE4-6C66-429E-8B20-4C328FCE30D3")]
	public enum esriMapTimePlayOption
	{
		esriMapTimeStopAfterPlaying = 0,
		esriMapTimeRepeatAfterPlaying = 1,
		esriMapTimeReverseAfterPlaying = 2
	}

	#endregion
}
