/*
 * Has one initializer taking a delay in seconds, a turn angle category, and the from, to and cross
 * road categories the delay applies to.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("a67bf724-a607-4820-b8e4-7017a398066c")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkGlobalTurnDelayCategory
	{
		void Initialize( [In] double Seconds,
		                 [In] esriNetworkTurnAngleCategory AngleCategory, 
						 [In] esriNetworkRoadCategory FromRoadCategory, 
						 [In] esriNetworkRoadCategory ToRoadCategory, 
						 [In] esriNetworkRoadCategory CrossRoadCategory);
	}
}
