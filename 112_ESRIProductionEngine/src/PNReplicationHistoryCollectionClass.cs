/*
 * Wraps a native COM collection of replication history entries. Count gives the number of entries,
 * and Item returns one by integer index. The index is passed to the native object with no range
 * check in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("79FB1B2F-61AF-41BB-83CA-8286B52AE4E3")]
	public class PNReplicationHistoryCollectionClass : PNReplicationHistoryCollection, ICDBObjectCollection, IPNReplicationHistoryCollection
	{
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IPNReplicationHistoryCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNReplicationHistory Item([In] int i);
	}
}
