/*
 * COM interop contract for the data changes of one target: Init binds a target name to separate
 * insert, update and delete tables, query filters are stored and read per change type, and deleted
 * row IDs are set and read as paired arrays.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("387ADB2E-328B-464D-B6D6-548D0FD4447D")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableDataChangesInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In, MarshalAs(UnmanagedType.BStr)] string TargetName, [In, MarshalAs(UnmanagedType.Interface)] ITable Inserts, [In, MarshalAs(UnmanagedType.Interface)] ITable Updates, [In, MarshalAs(UnmanagedType.Interface)] ITable Deletes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilter([In] esriDataChangeType changeType, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IQueryFilter GetFilter([In] esriDataChangeType changeType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDeletedIDs([In, MarshalAs(UnmanagedType.Interface)] ILongArray DeletedIDs, [In, MarshalAs(UnmanagedType.Interface)] IStringArray DeletedGIDs);
		/// <summary>
		/// Both arrays come back through out parameters, each marshalled as a COM interface,
		/// matching the pair passed to SetDeletedIDs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeletedIDs([Out, MarshalAs(UnmanagedType.Interface)] out ILongArray DeletedIDs, [Out, MarshalAs(UnmanagedType.Interface)] out IStringArray DeletedGIDs);
	}
}
