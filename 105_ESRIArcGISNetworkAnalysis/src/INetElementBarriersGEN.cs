// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	/// <summary>
	/// COM interface that marks network elements as barriers, either by user class and user IDs or
	/// directly by element IDs.
	/// </summary>
	[Guid("98126cff-3f90-4d17-a370-83fad7164622")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetElementBarriersGEN
	{
		void SetBarriers([In] int UserClassID, [In] ref int[] userIDs);

		void SetBarriersByEID([In] ref int[] eIDs);
	}
}
