/*
 * Three background tab shapes, numbered 0 to 2 in declaration order, with a COM type Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("CE41C50B-9DF9-11D2-AADE-000000000000")]
	public enum esriBackgroundTabType
	{
		esriBackgroundTabRound,
		esriBackgroundTabRectangle,
		esriBackgroundTabRoundedRectangle
	}
}
