using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// Manages stored extraction queries. The members through Refresh mirror the ICDBManager layout
	/// and must keep their order.
	/// </summary>
	[ComImport]
	[Guid("F8095EB5-6F01-456D-809D-9A29FE4B237C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionQueryManager : ICDBManager
	{
		[DispId(1610678272)]
		string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);
		[DispId(1610743808)]
		string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743809)]
		bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		/// <summary>
		/// A query is tied to both a class version dataset relationship and a catalog entry.
		/// bOverride is passed straight to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQuery CreateExtractionQuery([In] [MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pPLTSSQLStatement, [In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry, [In] bool bOverride);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQuery GetExtractionQuery([In] [MarshalAs(UnmanagedType.Interface)] UID ipUID);
		/// <summary>
		/// These getters return the coclass type PNExtractionQueryCollection, not the interface,
		/// while the marshaling still expects an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PNExtractionQueryCollection GetExtractionQueriesByClassVersionDataset([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PNExtractionQueryCollection GetExtractionQueriesByEntry([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PNExtractionQueryCollection GetAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionQuery([In] [MarshalAs(UnmanagedType.Interface)] IPNExtractionQuery ipPNExtractionQuery);
		/// <summary>
		/// There are two bulk deletes, one by entry and one by dataset relationship. Each removes
		/// every query that matches its key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionQueriesByEntry([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionQueriesByClassVersionDataset([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR);
	}
}
