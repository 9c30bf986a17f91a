/*
 * Wraps a native COM object exposing read-only fields of a replication history record: an
 * identifier, creator, editor and two date strings, plus an equality test against another
 * ICDBObject. The public virtual members and the explicit IPNReplicationHistory members have
 * matching signatures, and both forward straight to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Unlike PNPublisherClass and PNExtractionQueryManagerClass, this class is declared without
	/// TypeLibType(FCanCreate).
	/// </summary>
	[ComImport]
	[Guid("13E188CB-5AC7-4BD9-9A62-A266EC30C173")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PNReplicationHistoryClass : PNReplicationHistory, ICDBObject, IPNReplicationHistory
	{
		public virtual extern UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern string Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// CreationDate and LastMod come back as strings, not DateTime. This declaration fixes no
		/// format, so callers parse them themselves.
		/// </summary>
		public virtual extern string CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// IsEqual accepts any ICDBObject, not only another replication history, and the comparison
		/// is done entirely in native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		extern UID IPNReplicationHistory.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPNReplicationHistory.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNReplicationHistory.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNReplicationHistory.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNReplicationHistory.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPNReplicationHistory.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
	}
}
