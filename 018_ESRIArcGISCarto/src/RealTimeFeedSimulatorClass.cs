/*
 * Wraps a creatable native feed simulator that presents itself as a real-time feed. Start and Stop
 * drive it through IRealTimeFeed, it raises IRealTimeFeedEvents to subscribers through its
 * connection points, and IPersistStream lets its state be saved to a stream and loaded from one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Lists IRealTimeFeedEvents as the outgoing interface, ending with a double null, so managed
	/// += handlers on IRealTimeFeedEvents_Event are hooked to the native connection point.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("E10C2BAC-6B84-49E5-B50D-28E2F07DA2BE")]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IRealTimeFeedEvents\0\0")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	public class RealTimeFeedSimulatorClass : RealTimeFeedSimulator, IRealTimeFeed, IRealTimeFeedEvents_Event, IRealTimeFeedSimulator, IPersistStream, IConnectionPointContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Start();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Stop();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		
		/// <summary>
		/// A nonzero fClearDirty asks the object to reset its dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
	}

}
