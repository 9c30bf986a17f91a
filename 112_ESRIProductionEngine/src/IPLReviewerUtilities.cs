/*
 * Declares an imported COM interface for working with batch jobs in two forms, IPLBatchJob and
 * IRevBatchJob. Its methods convert between the forms, read, write and save jobs, check them
 * against workspaces and test type assignment. Every call crosses into native code, so strings
 * travel as BSTRs and objects as interface pointers.
 */
namespace ESRI.Production.Engine
{
	using ESRI.ArcGIS.Geodatabase;
	using System;
	using System.Runtime.InteropServices;

	[Guid("67D5B10A-53E3-4AE9-BA1A-49A977CAA038")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport]
	public interface IPLReviewerUtilities
	{
		/// <summary>
		/// The interface is bound through the IUnknown vtable, so calls resolve by declaration
		/// order. Inserting or reordering members here would send every later call to the wrong
		/// slot.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPLBatchJob GetPLBatchJob([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [In, MarshalAs(UnmanagedType.Interface)] IProductionDatabase ipProductionDatabase, [In, MarshalAs(UnmanagedType.BStr)] string strBatchJobType, [In, MarshalAs(UnmanagedType.BStr)] string strBatchJobName);
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevBatchJob GetReviewerBatchJob([In, MarshalAs(UnmanagedType.Interface)] IPLBatchJob ipPLBatchJob);
		void UpdateBatchJobResource([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipInRevBatchJob, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevBatchJob ReadReviewerBatchJob([In, MarshalAs(UnmanagedType.BStr)] string sLoc);
		bool IsAttributeBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipRevBatchJob);
		/// <summary>
		/// The bool parameter and result have no MarshalAs, so they use the COM interop default,
		/// VARIANT_BOOL. Because PreserveSig is off, a failing HRESULT is raised as an exception
		/// rather than returned as false.
		/// </summary>
		bool IsSame([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace1, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace2, [In] bool vblnUseVersion);
		void SaveReviewerBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipRevBatchJob);
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevBatchJob GetBatchJobFromProductLibrary([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment, [In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string sBatchJobType, [In, MarshalAs(UnmanagedType.BStr)] string sBatchJobName);
		bool CanAssignBatchJobType([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob pRevBatchJob, [In, MarshalAs(UnmanagedType.BStr)] string strBatchJobType);
		[return: MarshalAs(UnmanagedType.BStr)]
		string WriteReviewerBatchJob([In, MarshalAs(UnmanagedType.Interface)] IPLBatchJob ipPLBatchJob);
	}
}
