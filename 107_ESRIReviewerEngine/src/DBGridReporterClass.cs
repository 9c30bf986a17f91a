/*
 * Wraps a creatable COM component that implements both cancel tracking and message collection, so
 * one object can be handed to operations as their ITrackCancel argument and also receive their
 * messages. Each member is an extern InternalCall stub forwarding to the component, and each
 * property accessor carries its own InternalCall marker.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// FCanCreate lets managed code construct the component with new; with ClassInterface None,
	/// members are reached through ITrackCancel and IDBGridMessages.
	/// </summary>
	[
		ComImport,
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface(ClassInterfaceType.None),
		Guid("63BFF56A-5770-4F85-9964-1A7233C0B447")
	]
	public class DBGridReporterClass :
		DBGridReporter,
		ESRI.ArcGIS.esriSystem.ITrackCancel,
		IDBGridMessages
	{
		#region Member Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddAbort([In, MarshalAs(UnmanagedType.BStr)] string msg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddMessage([In, MarshalAs(UnmanagedType.BStr)] string msg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string msg);

		/// <summary>
		/// The error code is passed as a plain int next to the message, which crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddError([In] int errorCode, [In, MarshalAs(UnmanagedType.BStr)] string msg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessage msg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Both accessors forward separately to the component, so setting and then reading this
		/// value makes two COM calls.
		/// </summary>
		public virtual extern int CheckTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The progressor crosses as an interface pointer in both directions.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IProgressor Progressor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Continue();

		public virtual extern bool ProcessMessages
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The window handle is passed as a 32-bit int together with the interval in milliseconds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartTimer([In] int hWnd, [In] int Milliseconds);

		/// <summary>
		/// Only a getter is declared, so this flag can be read but not set from managed code.
		/// </summary>
		public virtual extern bool TimerFired
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopTimer();

		public virtual extern bool CancelOnClick
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool CancelOnKeyPress
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		#endregion
	}
}
