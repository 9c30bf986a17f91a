/*
 * COM interop declaration of a native interface whose data comes from a table with a query filter,
 * from a query definition, or from a table created from an IFields. It hands out an IRowBuffer and
 * an insert ICursor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("40D32697-0B40-4023-8D73-20E004B5377B")]
	[ComImport]
	public interface IRecordSetInit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSourceTable([In] [MarshalAs(UnmanagedType.Interface)] ITable Table, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSourceQueryDef([In] [MarshalAs(UnmanagedType.Interface)] IQueryDef QueryDef);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateTable([In] [MarshalAs(UnmanagedType.Interface)] IFields Fields);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRowBuffer CreateRowBuffer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Insert();
	}
}
