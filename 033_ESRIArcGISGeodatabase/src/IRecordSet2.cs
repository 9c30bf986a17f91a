/*
 * COM interop declaration of a native interface that extends IRecordSet. It adds read-only access
 * to a field collection, a cursor, a feature-collection flag and a table, plus saving to a named
 * table in a workspace and detaching the table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2D6CB9CC-C6A0-437F-A431-9C9B7FDC4862")]
	[ComImport]
	public interface IRecordSet2 : IRecordSet
	{
		[DispId(1610678272)]
		IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this boolean-keyed indexer to other languages as a Cursor property,
		/// while C# callers write set[true].
		/// </summary>
		[IndexerName("Cursor")]
		[DispId(1610678273)]
		ICursor this[[In] bool Recycling]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		bool IsFeatureCollection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678275)]
		ITable Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITable SaveAsTable([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] [MarshalAs(UnmanagedType.BStr)] string TableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DetachTable();
	}
}
