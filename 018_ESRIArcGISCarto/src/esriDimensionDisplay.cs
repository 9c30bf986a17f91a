/*
 * Four choices for which dimension ends are displayed, numbered 0 to 3, with both ends as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("62FD11A2-F6DE-11D3-80D3-00C04F601565")]
	public enum esriDimensionDisplay
	{
		esriDimensionDisplayBoth,
		esriDimensionDisplayBegin,
		esriDimensionDisplayEnd,
		esriDimensionDisplayNone
	}
}
