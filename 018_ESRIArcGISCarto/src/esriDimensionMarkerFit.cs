/*
 * Three marker fit modes for dimensions, numbered 0 to 2, with no fitting as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("57AB1A60-004D-11D4-80D4-00C04F601565")]
	public enum esriDimensionMarkerFit
	{
		esriDimensionMarkerFitNone,
		esriDimensionMarkerFitTolerance,
		esriDimensionMarkerFitText
	}
}
