/*
 * Names feature cache modes, with Unknown as 0 and the extent and snapshot modes as 1 and 2.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("95d44366-3512-4160-89bc-3f916459623c")]
	public enum esriFeatureCacheMode
	{
		esriFeatureCacheModeUnknown = 000000,
		esriFeatureCacheModeExtent = 0x0001,
		esriFeatureCacheModeShapshot = 0x0002,
	}
}
