/*
 * Names feature binning shapes, with Unknown as 0; the flat and pointy hexagon variants hold 2 and
 * 4, which are not adjacent values.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("a1df4fbc-4b4c-4416-9142-12675c32c38d")]
	public enum esriFeatureBinType
	{
		esriFeatureBinTypeUnknown = 000000,
		esriFeatureBinTypeGeohash = 0x0001,
		esriFeatureBinTypeGeohexFlat = 0x0002,
		esriFeatureBinTypeGeosquare = 0x0003,
		esriFeatureBinTypeGeohexPointy = 0x0004,
		esriFeatureBinTypeTriangleFlat = 0x0005,
		esriFeatureBinTypeTrianglePointy = 0x0006,
	}
}
