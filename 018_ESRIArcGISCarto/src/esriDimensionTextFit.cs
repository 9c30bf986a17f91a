/*
 * Three text fit modes for dimensions, numbered 0 to 2, with no fitting as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("1FE38260-F6DF-11D3-80D3-00C04F601565")]
	public enum esriDimensionTextFit
	{
		esriDimensionTextFitNone,
		esriDimensionTextFitMoveBegin,
		esriDimensionTextFitMoveEnd
	}
}
