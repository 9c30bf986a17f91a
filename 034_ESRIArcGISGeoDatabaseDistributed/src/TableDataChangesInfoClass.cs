/*
 * Runtime-callable wrapper for a COM class that holds one target's changes: an insert, update and
 * delete table, a query filter for each esriDataChangeType, and the numeric and global ids of
 * deleted rows. Every method is an extern stub. The runtime forwards each call to the COM object
 * created from the class id in the Guid attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{

	[ComImport]
	[Guid("E7F8C959-E5D8-453D-AF20-28C609CCC27D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TableDataChangesInfoClass : ITableDataChangesInfo, TableDataChangesInfo
	{
		/// <summary>
		/// Init takes one table for each change kind. The resulting object can be handed to
		/// TablesDataChangesClass.Add, and FindTableChangesInfo gives it back as
		/// ITableDataChangesInfo.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.BStr)] string TargetName, [In][MarshalAs(UnmanagedType.Interface)]	ITable Inserts, [In][MarshalAs(UnmanagedType.Interface)] ITable Updates, [In][MarshalAs(UnmanagedType.Interface)] ITable Deletes);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilter([In] esriDataChangeType changeType, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IQueryFilter GetFilter([In] esriDataChangeType changeType);
		/// <summary>
		/// Deleted rows come as two arrays, numeric ids in an ILongArray and global ids as strings,
		/// and GetDeletedIDs hands both back through out parameters.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetDeletedIDs([In][MarshalAs(UnmanagedType.Interface)]	ILongArray DeletedIDs, [In][MarshalAs(UnmanagedType.Interface)] IStringArray DeletedGIDs);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetDeletedIDs([MarshalAs(UnmanagedType.Interface)] out ILongArray DeletedIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray DeletedGIDs);
	}
}
