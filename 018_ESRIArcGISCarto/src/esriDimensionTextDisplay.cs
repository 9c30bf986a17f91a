/*
 * Four dimension text display modes numbered 0 to 3, with the value-only mode as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("A7D4F862-F6DE-11D3-80D3-00C04F601565")]
	public enum esriDimensionTextDisplay
	{
		esriDimensionTDValueOnly,
		esriDimensionTDPrefixSuffix,
		esriDimensionTDExpression,
		esriDimensionTDNone
	}
}
