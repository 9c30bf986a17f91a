/*
 * Wraps a native real-time feed manager that works as both a listener and a source. As a listener
 * it implements IRealTimeFeedEvents and IActiveViewEvents, so a feed can push position, course,
 * precision and connection updates into it, and a view can report content and drawing changes. As
 * a source it raises IRealTimeFeedManagerEvents to subscribers through its connection points. It
 * can also be saved to a stream and restored from one. Every method is an extern call forwarded to
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// The ComSourceInterfaces string is a null-separated list ended by a double null. The runtime
	/// reads it to wire += handlers on IRealTimeFeedManagerEvents_Event to the native connection
	/// point.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("D2F9A918-9DE3-42B4-9684-6E6461562D88")]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IRealTimeFeedManagerEvents\0\0")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	public class RealTimeFeedManagerClass : RealTimeFeedManager, IRealTimeFeedManager, IRealTimeFeedManagerEvents_Event, IGpsDisplayProperties, IPositionTrails, IRealTimeLog, IRealTimeDestination, IRealTimeFeedSnap, IPersistStream, IRealTimeFeedEvents, IActiveViewEvents, IConnectionPointContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RefreshGpsDisplay();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ClearGpsDisplay();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StartLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StopLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StampGpsPosition();

		/// <summary>
		/// GetClassID, IsDirty, Load, Save and GetSizeMax form the IPersistStream contract. A host
		/// records the class Guid, and Save writes state into the stream. A later Load on a fresh
		/// instance reads that state back from the same position, and a nonzero fClearDirty on Save
		/// asks the object to reset its dirty state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports an upper bound on the bytes Save would write, as a 64-bit unsigned structure, so
		/// a host can size a stream first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The Updated callbacks receive each GPS structure by ref with [In], so the native side
		/// reads the caller's struct in place and writes nothing back; satelliteCount is the one
		/// plain value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PositionUpdated([In] ref esriGpsPositionInfo position, [In] bool estimate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MagneticVarianceUpdated([In] ref esriGpsMagneticVariance pMagneticVar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GroundCourseUpdated([In] ref esriGpsGroundCourse pGroundCourse);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DopInfoUpdated([In] ref esriGpsDOPInfo pdop);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SatelliteInfoUpdated([In] int satelliteCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DateTimeUpdated([In] ref esriGpsDateTime pNewDateTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DgpsInfoUpdated([In] ref esriGpsDgpsInfo pNewDGPSInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ConnectionStatusUpdated([In] ref esriGpsConnectionStatus pConnectionStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ContentsCleared();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ItemAdded([In][MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ItemDeleted([In][MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ItemReordered([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SelectionChanged();

		/// <summary>
		/// Data is marshaled as a VARIANT because of UnmanagedType.Struct, so any value the view
		/// passes arrives boxed as an object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] IActiveView view, [In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);

		/// <summary>
		/// Index is a 16-bit short. phase has no [In] attribute but, being a by-value enum, it
		/// still only travels inward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AfterItemDraw([In] short Index, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SpatialReferenceChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is the Guid of an outgoing interface, passed by ref. The returned connection point
		/// is where a sink is advised so it receives that interface's events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

	}

}
