/*
 * Declares a COM interface over a collection of indexes that can both read it (count, access by
 * position, lookup by name or field) and edit it (add, delete one, delete all). The read members
 * repeat those of IIndexes with new, which keeps them in the first vtable slots in the same order,
 * ahead of the edit methods. Reordering them would shift every later call onto the wrong native
 * function.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	[Guid("2063FD04-4CE0-11D1-89DB-006097AFF44E")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIndexesEdit : ESRI.ArcGIS.Geodatabase.IIndexes
	{
		[DispId(1610678272)]
		new int IndexCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IndexerName exposes this indexer to other languages as a property named Index, while C#
		/// callers use this[pos].
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Index")]
		[DispId(1610678273)]
		new ESRI.ArcGIS.Geodatabase.IIndex this[[In()] int pos]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The position of the named index comes back through pos rather than as a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void FindIndex([In(), MarshalAs(UnmanagedType.BStr)] string Name, out int pos);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ESRI.ArcGIS.Geodatabase.IEnumIndex FindIndexesByFieldName([In(), MarshalAs(UnmanagedType.BStr)] string FieldName);
		/// <summary>
		/// FHidden marks AddIndex, DeleteIndex and DeleteAllIndexes as hidden in the type library,
		/// which keeps them out of object browsers; they stay callable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AddIndex([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DeleteIndex([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DeleteAllIndexes();
	}
}
