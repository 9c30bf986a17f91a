/*
 * Two dimension types, aligned as 0 and linear as 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("88257D8E-E3E2-11D3-80D0-00C04F601565")]
	public enum esriDimensionType
	{
		esriDimensionTypeAligned,
		esriDimensionTypeLinear
	}
}
