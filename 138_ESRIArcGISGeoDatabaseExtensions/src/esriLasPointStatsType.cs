/*
 * Point statistics as bits 1, 2, 4 and 8, combined with bitwise OR; zero has no name.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("A78B37FF-EC06-4D2D-85A3-4A0C7079D537")]
	public enum esriLasPointStatsType
	{
		esriLasPointStatsPointCount = 1,
		esriLasPointStatsPulseCount = 2,
		esriLasPointStatsRange = 4,
		esriLasPointStatsMostFrequent = 8
	}
}
