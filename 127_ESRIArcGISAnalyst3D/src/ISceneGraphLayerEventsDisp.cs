/*
 * Dispatch-flagged twin of the layer events interface, with the same ObjectChanged callback under
 * its own GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComImport, Guid("bbf9e0fe-06f7-4dae-a9fa-05e465ea0e72")]
	public interface ISceneGraphLayerEventsDisp
	{
		void ObjectChanged([In, MarshalAs(UnmanagedType.IUnknown)] object pObj);
	}
}
