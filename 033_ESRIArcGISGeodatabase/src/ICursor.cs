/*
 * Declares a COM row cursor interface. It covers finding a field's index by name, stepping to the
 * next row, updating, deleting and inserting rows, and flushing. A Fields property exposes the
 * cursor's field set.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("D4803EE7-79F4-11D0-97FC-0080C7F79481")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICursor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRow NextRow();
		
		/// <summary>
		/// The row to update is passed explicitly, while DeleteRow takes no argument at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateRow([In][MarshalAs(UnmanagedType.Interface)] IRow Row);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteRow();
		
		/// <summary>
		/// Insertion takes an IRowBuffer rather than an IRow, and its result is returned as a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object InsertRow([In][MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flush();
		
		/// <summary>
		/// Declared last, so its getter occupies the final vtable slot after Flush.
		/// </summary>
		IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
