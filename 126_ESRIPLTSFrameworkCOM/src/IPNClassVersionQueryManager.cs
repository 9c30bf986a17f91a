/*
 * Declares the native manager that creates, finds, lists and deletes class version query objects,
 * which can be selected by UID, instance, class version or a set of catalog entry types. The
 * lifecycle members inherited from the query manager base are declared again first, in vtable
 * order. LastMod, IsEditable, Clear and the query operations follow them. Every argument and
 * result that is an object crosses as a COM interface pointer, and every string crosses as a BSTR.
 */
namespace ESRI.PLTS.Framework.COM
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("44E6F782-9A2A-4D08-9776-0A2B056D78C7")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNClassVersionQueryManager : IPNQueryManager
	{
		/// <summary>
		/// This ID is a BSTR string, unlike the UID that the query objects themselves return.
		/// </summary>
		[DispId(1610678272)]
		string ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610678273)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		void Store();
	
		void Cancel();
	
		void Initialize([In,MarshalAs(UnmanagedType.Interface)]  IProductEnvironment pProductEnvironment);
	
		void Shutdown();
	
		void Refresh([In] bool bRecycle);
	
		[DispId(1610743808)]
		string LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610743809)]
		bool IsEditable
		{
			get;
		}
	
		void Clear();
	
		/// <summary>
		/// Takes the new and the previous SQL statement side by side, then the series, product,
		/// instance and AOI entry types, and finally the dataset link.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQuery CreateClassVersionQuery([In,MarshalAs(UnmanagedType.Interface)]  IPLTSSQLStatement pPLTSSQLStatement, [In,MarshalAs(UnmanagedType.Interface)]  IPLTSSQLStatement pOldPLTSSQLStatement, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipSeriesType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipProductType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipInstanceType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipAOIType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatClassVersionDatasetRelationship ipClassVersionDataset);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQuery GetClassVersionQuery([In,MarshalAs(UnmanagedType.Interface)]  UID ipUID);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQueryCollection GetAll();
	
		void DeleteClassVersionQuery([In,MarshalAs(UnmanagedType.Interface)]  IPNClassVersionQuery ipClassVersionQuery);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQueryCollection GetClassVersionQueriesByInstance([In,MarshalAs(UnmanagedType.Interface)]  IPCatInstance ipInstance, [In,MarshalAs(UnmanagedType.Interface)]  IPCatClassVersion ipClassVersion);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQueryCollection GetClassVersionQueriesByClassVersion([In,MarshalAs(UnmanagedType.Interface)]  IPCatClassVersion ipClassVersion);
	
		/// <summary>
		/// Deletes in bulk by class version, where DeleteClassVersionQuery removes a single query
		/// object.
		/// </summary>
		void DeleteClassVersionQueriesByClassVersion([In,MarshalAs(UnmanagedType.Interface)]  IPCatClassVersion ipClassVersion);
	
		/// <summary>
		/// Takes the same four entry types, in the same order, as CreateClassVersionQuery.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQueryCollection GetClassVersionQueriesByTypes([In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipSeriesType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipProductType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipInstanceType, [In,MarshalAs(UnmanagedType.Interface)]  IPCatEntryType ipAOIType);
	}
}
