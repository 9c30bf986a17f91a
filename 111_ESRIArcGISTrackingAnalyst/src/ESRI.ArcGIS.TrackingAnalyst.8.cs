/*
 * Declares three COM-imported coclasses whose every property and method is extern with
 * InternalCall, so the runtime's COM interop forwards each call to a native object. No managed
 * logic runs here. Each class carries a Guid used as its COM class id; `new` on the class asks COM
 * for that object, and callers work through the interfaces each class lists. A failing HRESULT
 * from the native side surfaces as a managed exception, because no member opts out of that
 * translation.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so managed callers reach this
	/// object's behaviour only through the interfaces listed in its base list. FCanCreate marks the
	/// coclass as creatable.
	/// </summary>
	[ComImport, Guid("D53BF1E0-24FB-11D4-B34C-00104BA2ABCC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class StatusMessageClass : StatusMessage, IStatusMessage, IMessage, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Explicit IMessage members are reachable only through an IMessage reference, not through
		/// a StatusMessageClass variable. CreationDate comes back as a VARIANT unpacked into an
		/// object, so callers must check its runtime type before casting.
		/// </summary>
		extern object IMessage.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// ID and MessageType have getters only, so neither can be assigned through IMessage.
		/// </summary>
		extern string IMessage.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern ESRI.ArcGIS.GeoDatabaseExtensions.enumMessageType IMessage.MessageType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Priority is the only IMessage integer with both a getter and a setter; the setter's
		/// value passes as an in-only argument.
		/// </summary>
		extern int IMessage.Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Destination crosses the boundary as a BSTR in both directions and is the one writable
		/// string on IMessage.
		/// </summary>
		extern string IMessage.Destination
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		/// <summary>
		/// Load reads the object's persisted state from the supplied stream, which the caller owns
		/// and must position at the data Save wrote.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Under the IPersistStream contract a nonzero fClearDirty asks the object to reset its
		/// dirty flag after writing; zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports through the out parameter an upper bound, in bytes, on what Save would write, so
		/// a caller can size the stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// Both version methods take an elteLixVersion value; ConvertToSupportedObject returns its
		/// result as a VARIANT, so the returned object's type depends on the native implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
	/// <summary>
	/// Implements many event-sink interfaces at once (view, display, dynamic map, globe and
	/// document events) plus track and highlight settings. A single native instance can therefore
	/// be attached to several event sources and receive their notifications.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("D53BF210-24FB-11D4-B34C-00104BA2ABCC")]
	public class TADynamicDisplayRefreshControllerClass : TADynamicDisplayRefreshController, ITAUpdateControl, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.GlobeCore.IGlobeDisplayEvents, ESRI.ArcGIS.Display.IDynamicMapEvents, ITxDocumentEvents, ESRI.ArcGIS.Carto.IDisplayEvents, ITxActiveTrack, ITxHighlightSettings
	{
		/// <summary>
		/// addLayer and removeLayer are marked hidden in the type library, so type-library browsers
		/// omit them, though they stay public and callable here.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void addLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void removeLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		/// <summary>
		/// The enumScreenUpdateType argument is handed to the native controller, which picks the
		/// refresh behaviour.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RefreshDisplay([In] enumScreenUpdateType enumUpdateType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ContentsChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ContentsCleared();
		/// <summary>
		/// Item arrives as a VARIANT boxed into an object; the receiver decides which concrete type
		/// to expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
		/// <summary>
		/// toIndex is the item's new position after the reorder.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SelectionChanged();
		/// <summary>
		/// Called with the view, its draw phase, a VARIANT payload and an envelope; every argument
		/// is in-only, so nothing flows back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
		/// <summary>
		/// Two AfterDraw overloads exist, told apart by their parameter types: this one takes an
		/// IDisplay and a view draw phase, the other takes an ISceneViewer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void FocusMapChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SpatialReferenceChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ActiveViewerChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ViewerAdded([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ViewerRemoved([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InteractionStopped();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BatchTileGenerationStarted([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BatchTileGenerationStopped();
		/// <summary>
		/// BeforeDraw returns a bool to the event source, unlike most handlers here, which return
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool BeforeDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void VectorOverflow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void TileOverflow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DynamicMapStarted([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicDisplay dynamicDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DynamicMapFinished([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicDisplay dynamicDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BeforeDynamicDraw([In] ESRI.ArcGIS.Display.esriDynamicMapDrawPhase DynamicMapDrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicDisplay dynamicDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AfterDynamicDraw([In] ESRI.ArcGIS.Display.esriDynamicMapDrawPhase DynamicMapDrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicDisplay dynamicDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ActiveViewChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MapsChanged();
		/// <summary>
		/// The screen coordinates go in, and the handled flag comes back through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnContextMenu([In] int x, [In] int y, out bool handled);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void NewDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OpenDocument();
		/// <summary>
		/// BeforeCloseDocument returns a bool to whoever raised the event, whereas CloseDocument
		/// returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool BeforeCloseDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CloseDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DisplayStarted([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DisplayFinished([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		/// <summary>
		/// erase and cacheID are passed without the In attribute, unlike the other arguments of
		/// this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DisplayInvalidated([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, bool erase, short cacheID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DisplayScrolled([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] int deltaX, [In] int deltaY);
		/// <summary>
		/// Returns the active track's layer directly and hands back its name and map through the
		/// out parameters, so one call gives all three values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual ESRI.ArcGIS.Carto.ILayer GetActiveTrack([MarshalAs(UnmanagedType.BStr)] out string activeTrackName, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Carto.IMap map);
		/// <summary>
		/// Takes the same three values GetActiveTrack yields, name, map and layer, in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetActiveTrack([In, MarshalAs(UnmanagedType.BStr)] string activeTrackName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap map, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		/// <summary>
		/// The rate and its temporal unit always travel as a pair, so a rate read back has to be
		/// read with the unit returned alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetFollowPlaybackRate(out double playbackRate, out enumTemporalUnits units);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetFollowPlaybackRate([In] double playbackRate, [In] enumTemporalUnits units);
		/// <summary>
		/// Returns a bool from the native controller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Recenter();
	}
	/// <summary>
	/// Wraps a native ID enumerator exposed only as IEnumIDs.
	/// </summary>
	[ComImport, Guid("737F18A0-C270-11D5-B803-00010265ADC5"), ClassInterface(ClassInterfaceType.None)]
	public class TMSEnumIDsClass : TMSEnumIDs, ESRI.ArcGIS.Geodatabase.IEnumIDs
	{
		/// <summary>
		/// Each call yields the next ID as a 64-bit long; the end-of-sequence value is defined by
		/// the native enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual long Next();
		/// <summary>
		/// Resets the enumerator's position so that the next call to Next starts the sequence
		/// again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Reset();
	}
}
