/*
 * Values start at 1, with absolute 1 and relative 2, so 0 is unnamed.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("08F3CDF7-C70A-11D5-B2A2-00508BCDDE28")]
	public enum esriPathAngleCalculation
	{
		esriAngleUseAbsolute = 1,
		esriAngleAddRelative
	}
}
