// Written from its callers; GUID generated here.
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Bound by vtable position like the other interfaces here; every member except Cancel takes
	/// one ICKBModelVersion as its first argument.
	/// </summary>
	[Guid("22AD5C1B-E5DB-4F58-A8FD-FC258DBF88F7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPLBatchJobManager
	{
		/// <summary>
		/// Takes type before name, the same order as GetBatchJob and DeleteBatchJob; both are BSTR
		/// strings, so swapping them still compiles.
		/// </summary>
		bool BatchJobExists([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
		/// <summary>
		/// Here name comes before type, the reverse of the lookup methods, followed by description,
		/// file path and an ICKBFile.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPLBatchJob CreateBatchJob([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipCKBFile);
		[return: MarshalAs(UnmanagedType.Interface)]
		IPLBatchJob GetBatchJob([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
		void DeleteBatchJob([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
		[return: MarshalAs(UnmanagedType.Interface)]
		IPLBatchJobCollection GetBatchJobsByModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);
		/// <summary>
		/// Takes no arguments, so it names no model version, type or job.
		/// </summary>
		void Cancel();
	}
}
