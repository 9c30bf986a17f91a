// Written from its callers; GUID generated here.
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Read-only view of batch jobs bound by vtable position, so Count must stay ahead of Item;
	/// Item returns a wrapped IPLBatchJob for an index.
	/// </summary>
	[Guid("A0435B8B-3020-40F2-AE88-A8C44D03E325")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPLBatchJobCollection
	{
		int Count { get; }
		[return: MarshalAs(UnmanagedType.Interface)]
		IPLBatchJob Item([In] int index);
	}
}
