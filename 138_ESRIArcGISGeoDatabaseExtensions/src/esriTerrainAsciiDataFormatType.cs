/*
 * ASCII formats 0 to 2: XYZ 0, generate 1, XYZI 2, in declaration order.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("22702BC4-1A1F-4A85-B7D9-2DBB17B16854")]
	public enum esriTerrainAsciiDataFormatType
	{
		esriTerrainAsciiDataFormatXYZ,
		esriTerrainAsciiDataFormatGenerate,
		esriTerrainAsciiDataFormatXYZI
	}
}
