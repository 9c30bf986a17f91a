/*
 * Curve parameter sets start at 1, leaving the default 0 unnamed; esriCPCount is 4, one above the
 * last.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("7412E5B9-FD7E-4B5A-A90C-592E45C63E98")]
	public enum esriCurveParameters
	{
		esriCPRadiusArcLength = 1,
		esriCPRadiusChordLength,
		esriCPRadiusCentralAngle,
		esriCPCount
	}
}
