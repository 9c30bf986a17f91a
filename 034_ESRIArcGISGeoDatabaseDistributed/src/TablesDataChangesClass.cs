/*
 * Runtime-callable wrapper for a COM class that gathers per-table change sets and exposes them
 * three ways. Add, Remove and FindTableChangesInfo address entries by target name, Next and Reset
 * enumerate them, and GetModifiedClassesInfo and Extract serve them as a data-changes source.
 * Every member is an extern stub that the runtime forwards to the COM object. Constructing the
 * class creates that object from the class id in the Guid attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8BB5759A-EF1F-4119-8EB4-89524ACA69E0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TablesDataChangesClass : TablesDataChanges, IEnumTableDataChanges, ITablesDataChanges, IDataChanges, IDataChanges2
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDifferenceCursor Extract([In][MarshalAs(UnmanagedType.BStr)] string tableName, [In]esriDataChangeType changeType);

		/// <summary>
		/// These are explicit IDataChanges2 implementations: calls through an IDataChanges2
		/// reference land here, while calls on the class itself or through IDataChanges use the
		/// public methods above.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumModifiedClassInfo IDataChanges2.GetModifiedClassesInfo();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDifferenceCursor IDataChanges2.Extract([In][MarshalAs(UnmanagedType.BStr)] string tableName, [In]esriDataChangeType changeType);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] esriReplicaModelType ModelType);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ITableDataChangesInfo TableDataChanges);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string TargetName);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITableDataChangesInfo FindTableChangesInfo([In][MarshalAs(UnmanagedType.BStr)] string TargetName);

		/// <summary>
		/// Next returns ITableDataChangesInfo, the same interface that Add takes and
		/// FindTableChangesInfo returns.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITableDataChangesInfo Next();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	}
}
