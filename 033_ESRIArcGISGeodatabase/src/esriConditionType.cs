/*
 * Two condition kinds starting at 1, so zero names no member.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("B41C7DD3-A32F-44FB-A83D-9F610BC82AEE")]
	public enum esriConditionType
	{
		esriCTNetworkAttribute = 1,
		esriCTCategory = 2
	}
}
