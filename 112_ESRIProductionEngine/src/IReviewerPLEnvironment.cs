// Written from its callers; GUID generated here.
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// One getter that returns an IPLBatchJobManager interface pointer; FNonExtensible declares the
	/// member set fixed to what is listed here.
	/// </summary>
	[Guid("1AC02D0B-9D4A-4C3C-A9B5-22B28F8611CE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IReviewerPLEnvironment
	{
		IPLBatchJobManager PLBatchJobManager { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
