/*
 * COM interop declaration of a native interface for editing an indexed sequence of IRecord
 * objects: removing one by index or all of them, appending, and inserting at an index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("5CC3BC63-D6D3-4D98-A05B-30EEA9D23139")]
	[ComImport]
	public interface IRecordArray
	{
		/// <summary>
		/// Members are bound by vtable slot in declared order, so reordering them would call the
		/// wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] IRecord rec);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IRecord rec);
	}
}
