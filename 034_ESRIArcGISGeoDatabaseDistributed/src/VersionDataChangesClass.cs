/*
 * Runtime-callable wrapper for a COM class whose Init names a source and a target versioned
 * workspace. It offers the same two data-change methods as TablesDataChangesClass:
 * GetModifiedClassesInfo enumerates modified classes, and Extract returns a difference cursor for
 * one table and one esriDataChangeType.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[ComImport]
	[Guid("C20CF99C-7021-496B-A0C5-34AFC905E5B8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class VersionDataChangesClass : IVersionDataChangesInit, IDataChanges, IDataChangesInfo, VersionDataChanges
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IEnumModifiedClassInfo GetModifiedClassesInfo();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IDifferenceCursor Extract([In][MarshalAs(UnmanagedType.BStr)] string tableName, [In]esriDataChangeType changeType);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName SourceVersionedWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName TargetVersionedWorkspace);
	}
}
