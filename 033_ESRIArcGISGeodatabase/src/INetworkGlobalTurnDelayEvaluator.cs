/*
 * Has one call that takes the maximum custom values for primary and secondary roads as two ints.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("17d76a4b-1365-4e09-a4e0-9bf02dbf07b2")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkGlobalTurnDelayEvaluator
	{
        void SetCustomRoadCategoryMaxValues([In] int maxPrimaryRoadValue, [In] int maxSecondaryRoadValue);
	}
}
