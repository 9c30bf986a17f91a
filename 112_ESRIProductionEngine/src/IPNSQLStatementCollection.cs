/*
 * Wraps a native COM collection of IPNSQLStatement objects, so managed code can read entries by
 * index and append new ones. Calls go through IUnknown vtable slots, so member order must stay as
 * declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Object collection for IPNSQLStatement.
	[ComImport]
	[Guid("BCB897E1-F344-4DE7-A5F7-AD12D726CED5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNSQLStatementCollection
	{
		/// <summary>
		/// The valid index range is set by the native collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNSQLStatement Item([In] int lIndex);
		/// <summary>
		/// Appends a statement, passed as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] IPNSQLStatement ipWhereClause);
	}
}
