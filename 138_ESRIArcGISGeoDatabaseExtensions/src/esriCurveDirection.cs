/*
 * Curve directions start at 1, so the default 0 has no name; esriCDCount is 4, one above the last
 * direction.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("CF8E6C82-63E4-4778-B7B4-EE01890E78C2")]
	public enum esriCurveDirection
	{
		esriCDChord = 1,
		esriCDTangent,
		esriCDRadial,
		esriCDCount
	}
}
