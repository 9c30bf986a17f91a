/*
 * COM row cursor interface that finds a field index by name and steps through rows with NextRow.
 * It updates a given row, deletes without naming one, inserts from a row buffer and flushes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("D4803EE7-79F4-11D0-97FC-0080C7F79481"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICursor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRow NextRow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateRow([In, MarshalAs(UnmanagedType.Interface)] IRow Row);

		/// <summary>
		/// DeleteRow takes no row, so the row it acts on is decided by state held inside the native
		/// cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteRow();

		/// <summary>
		/// InsertRow returns a VARIANT, which .NET surfaces as object, so callers cast it to the
		/// type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object InsertRow([In, MarshalAs(UnmanagedType.Interface)] IRowBuffer Buffer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flush();
	}
}
