/*
 * Declares a managed class that stands for a COM display object. Because of ComImport, the runtime
 * creates or wraps the native object, and no member here has a managed body. Each call is
 * forwarded through COM with the marshaling that its attributes describe. Most members appear more
 * than once: as a public virtual method, and again as explicit implementations such as
 * IScreenDisplay2.StartDrawing or IDisplay.StartDrawing. All of these reach the same underlying
 * object, so drawing, cache handling, pan, rotate and zoom tracking, invalidation, filters and
 * time settings share one native instance and its state. The two event source interfaces let
 * managed handlers subscribe to that instance's notifications through connection points.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
	/// object only through the interfaces listed below. FCanCreate marks the class as creatable.
	/// The Guid is the class identifier used when the object is created, so changing it would make
	/// creation look up a different class. The ComSourceInterfaces string names the two event
	/// interfaces, separated by a null character and ended by two of them. The runtime reads that
	/// list to connect the matching _Event interfaces to the object's connection points.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E6BDB100-4D35-11D0-98BE-00805F7CED21"), ComSourceInterfaces("ESRI.ArcGIS.Display.IDisplayEvents\0ESRI.ArcGIS.Display.ITimeDisplayEvents\0\0")]
	public class ScreenDisplayClass : ScreenDisplay, 
        IScreenDisplay, 
        IDisplayEvents_Event, 
        IScreenDisplay2, 
        IScreenDisplay3, 
        IScreenDisplayBasemap, 
        IScreenDisplayOverlays, 
        IScreenCacheManager, 
        IScreenInvalidate, 
        IDisplay, 
        IDraw, 
        ITransformEvents, 
        IConnectionPointContainer, 
        IDynamicScreenDisplay, 
        IScreenDisplayZoom, 
        IDisplayFiltersControl, 
        ITimeDisplay, 
        ITimeDisplay2, 
        ITimeDisplayEvents_Event
	{
		/// <summary>
		/// Takes the device context as a 32-bit int handle and the cache as a 16-bit short. Because
		/// this method is public and virtual, C# binds it to any listed interface's StartDrawing
		/// with this signature that has no explicit implementation in this class. IScreenDisplay2,
		/// IScreenDisplay3, IDisplay and IDraw each have their own explicit StartDrawing further
		/// down, and every one of these reaches the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartDrawing([In] int hDC, [In] short cacheID);

		/// <summary>
		/// Parameterless counterpart of StartDrawing. Each interface this class implements with a
		/// StartDrawing entry also gets a FinishDrawing entry. No managed code here checks that the
		/// two are called in pairs, so that pairing rests entirely with callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishDrawing();

		/// <summary>
		/// The vertex count crosses as a plain int by value. Nothing on the managed side checks it,
		/// so zero or negative counts reach the native object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Progress([In] int vertexCount);

		/// <summary>
		/// Geometry arguments are marshaled as COM interface pointers (UnmanagedType.Interface). A
		/// managed object passed here must therefore expose the geometry interface through COM, and
		/// a null reference arrives as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		/// <summary>
		/// Typed as the general IGeometry rather than a multipoint-specific interface, so the
		/// compiler accepts any geometry here. Whether the shape kind matches the method is decided
		/// past the COM boundary, not in C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawMultipoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		/// <summary>
		/// Unlike the other Draw methods, this one takes an IEnvelope, so a caller holding only an
		/// IGeometry must obtain an envelope first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		/// <summary>
		/// Same IGeometry typing as DrawMultipoint. A polygon or point passed here still compiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		/// <summary>
		/// The text is marshaled as a BSTR, which the marshaler allocates for the duration of the
		/// call. A null string arrives as a null BSTR. The shape is passed as an interface pointer
		/// like the other geometry arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

		/// <summary>
		/// The symbol is passed as an interface pointer, and the method returns nothing. Any later
		/// Draw call that depends on it must go to the same object, which is the case for every
		/// interface entry in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		/// <summary>
		/// Returns a short, the same 16-bit type that RemoveCache, IsCacheDirty, Invalidate,
		/// Validate and DrawCache take as their cache argument. Keeping the value as a short avoids
		/// narrowing when it is passed back to those methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short AddCache();

		/// <summary>
		/// The cache argument is a short passed by value. An ID that was never returned by AddCache
		/// still reaches the native object, because nothing managed validates it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveCache([In] short cacheID);

		/// <summary>
		/// Takes no arguments, so it cannot spare individual caches. Callers that keep cache IDs in
		/// their own variables should treat all of them as stale after this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllCaches();

		/// <summary>
		/// StartRecording and StopRecording form a parameterless pair. No managed state records
		/// whether recording has started, so calling them out of order is not caught here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopRecording();

		/// <summary>
		/// Both scrollbar window handles cross as 32-bit ints, matching the OLE_HANDLE alias used
		/// on hWnd further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetScrollbarHandles([In] int hWndHorzScrollbar, [In] int hWndVertScrollbar);

		/// <summary>
		/// In COM interface calls, bool arguments marshal by default as VARIANT_BOOL, so erase
		/// becomes -1 for true and 0 for false. The envelope goes as an interface pointer, and the
		/// cache index goes as a short.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invalidate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);

		/// <summary>
		/// The VARIANT_BOOL result is converted back to a managed bool, with any nonzero value read
		/// as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsCacheDirty([In] short cacheIndex);

		/// <summary>
		/// Both tagRECT arguments are passed by reference with [In]. C# therefore requires each to
		/// be a variable, such as a local or a field, and not a computed value. The hDC is a 32-bit
		/// int handle, as in StartDrawing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawCache([In] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		/// <summary>
		/// The two deltas are signed ints, so negative values are representable in either
		/// direction. updateScreen marshals as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);

		/// <summary>
		/// Parameterless, unlike the PanStart, PanMoveTo and PanStop group below, which are driven
		/// by caller-supplied points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TrackPan();

		/// <summary>
		/// Takes the starting mouse location as an IPoint interface pointer. PanMoveTo then takes
		/// later locations, and PanStop takes none.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PanStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PanMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		/// <summary>
		/// Of the pan group, only this call returns a value. The resulting extent of a PanStart and
		/// PanMoveTo sequence is read here as an envelope marshaled back as an interface pointer,
		/// and a null pointer becomes null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope PanStop();

		/// <summary>
		/// Parameterless, like TrackPan. The step-by-step alternative is the RotateStart,
		/// RotateMoveTo, RotateTimer and RotateStop group below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TrackRotate();

		/// <summary>
		/// Takes two separate points, the current mouse point and a center point, each marshaled as
		/// an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		/// <summary>
		/// Takes and returns nothing. Its only effect is inside the native object, between
		/// RotateStart and RotateStop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateTimer();

		/// <summary>
		/// Returns a double, unlike PanStop and ZoomStop, which return envelopes. The rotate group
		/// yields a single number instead of an extent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double RotateStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateWindow();

		/// <summary>
		/// This is an explicit extern property, reachable only through an IScreenDisplay2
		/// reference. Each accessor carries its own InternalCall attribute, because the property
		/// has no body that could forward the call. The getter's return is marshaled as an
		/// interface pointer.
		/// </summary>
		extern IDisplayTransformation IScreenDisplay2.DisplayTransformation
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Getter only. Through IScreenDisplay2, the clip envelope can be read but not assigned,
		/// while ClipGeometry below has a setter.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IScreenDisplay2.ClipEnvelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Returns the esriSystem ISet as an interface pointer. This is a set of envelopes, in
		/// contrast to the single envelope that ClipEnvelope returns.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ISet IScreenDisplay2.ClipEnvelopes
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geometry.IGeometry IScreenDisplay2.ClipGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// A bool property whose value crosses as a VARIANT_BOOL in both directions.
		/// </summary>
		extern bool IScreenDisplay2.SuppressEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The same filter slot is also exposed through IDisplay, IScreenDisplay and
		/// IScreenDisplay3, and it is affected by PushFilter and PopFilter further down. All of
		/// these reach one object.
		/// </summary>
		extern IDisplayFilter IScreenDisplay2.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// A palette handle held in a 32-bit int. No conversion happens on the managed side.
		/// </summary>
		extern int IScreenDisplay2.hPalette
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// This is the IScreenDisplay2 copy of StartDrawing. A call through an IScreenDisplay2
		/// reference lands here and not on the public StartDrawing, yet both reach the same COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.StartDrawing([In] int hDC, [In] short cacheID);

		/// <summary>
		/// Read-only handle. There is no setter, so the device context comes only from what the
		/// object holds, such as the one passed to StartDrawing.
		/// </summary>
		extern int IScreenDisplay2.hDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.FinishDrawing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.Progress([In] int vertexCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawMultipoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.SetSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		extern IIlluminationProps IScreenDisplay2.IlluminationProps
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The window handle is readable and settable as a 32-bit int. WindowDC below is read-only.
		/// </summary>
		extern int IScreenDisplay2.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern int IScreenDisplay2.WindowDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The IScreenDisplay2 copy of AddCache. It returns the same short ID type as the public
		/// AddCache and the IScreenDisplay3 and IScreenCacheManager copies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern short IScreenDisplay2.AddCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.RemoveCache([In] short cacheID);

		/// <summary>
		/// The count is a short, the same type as the cache IDs. That limits it to 32767.
		/// </summary>
		extern short IScreenDisplay2.CacheCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.RemoveAllCaches();

		/// <summary>
		/// An indexer that takes a short cache index and returns a 32-bit int. This is the same
		/// shape as the get_CacheMemDC methods declared for IScreenDisplay and IScreenDisplay2
		/// further down.
		/// </summary>
		extern int IScreenDisplay2.this[[In] short index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Readable and settable as a short, the same type as the IDs returned by AddCache.
		/// </summary>
		extern short IScreenDisplay2.ActiveCache
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// A bool that crosses as a VARIANT_BOOL. It is also exposed separately through
		/// IScreenDisplay3, IScreenCacheManager and IScreenDisplay.
		/// </summary>
		extern bool IScreenDisplay2.IsFirstCacheTransparent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.StopRecording();

		extern bool IScreenDisplay2.UseScrollbars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.SetScrollbarHandles([In] int hWndHorzScrollbar, [In] int hWndVertScrollbar);

		/// <summary>
		/// ScaleContents, SuppressResize and IsFramed below are plain bool properties. Each
		/// accessor is a separate COM call.
		/// </summary>
		extern bool IScreenDisplay2.ScaleContents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenDisplay2.SuppressResize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenDisplay2.IsFramed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The ITrackCancel object is marshaled as an interface pointer in both directions. A null
		/// setter value arrives as a null pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITrackCancel IScreenDisplay2.CancelTracker
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The IScreenDisplay2 copy of Invalidate. IScreenDisplay3 and IScreenInvalidate have their
		/// own entries with the same parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.Invalidate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IScreenDisplay2.IsCacheDirty([In] short cacheIndex);

		/// <summary>
		/// Same ref tagRECT rules as the public DrawCache. Both rectangles must be variables at the
		/// call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DrawCache([In] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.TrackPan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.PanStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.PanMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		/// <summary>
		/// The IScreenDisplay2 PanStop, returning the pan result as an envelope marshaled back as
		/// an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IEnvelope IScreenDisplay2.PanStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.TrackRotate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.RotateStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.RotateMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.RotateTimer();

		/// <summary>
		/// The IScreenDisplay2 RotateStop, returning a double like the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double IScreenDisplay2.RotateStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay2.UpdateWindow();

		/// <summary>
		/// Both coordinates come back through out parameters. C# therefore requires variables at
		/// the call site and treats them as assigned after the call. Being public, this method
		/// binds to any listed interface member of this signature that has no explicit entry here,
		/// while IScreenDisplay3 has its own entry below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawingOffset(out int x, out int y);

		/// <summary>
		/// A public Validate taking a short cache index. IScreenInvalidate and IScreenDisplay3 each
		/// have an explicit Validate that takes precedence for calls through those interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate([In] short cacheIndex);

		/// <summary>
		/// StartFeedback and FinishFeedback form a parameterless pair with no managed check on
		/// their order, like StartDrawing and FinishDrawing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishFeedback();

		/// <summary>
		/// Takes x and y as plain ints. Unlike DrawingOffset, this method sends values in and
		/// returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FrameScrolled([In] int x, [In] int y);

		/// <summary>
		/// IScreenDisplay3 repeats, as separate explicit implementations, the members declared for
		/// IScreenDisplay2 above. It then adds BackgroundRGB and its own DrawingOffset, Validate,
		/// StartFeedback, FinishFeedback and FrameScrolled. Each copy must keep matching its own
		/// interface, so a change to one block does not carry over to the other.
		/// </summary>
		extern IDisplayTransformation IScreenDisplay3.DisplayTransformation
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope IScreenDisplay3.ClipEnvelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.ISet IScreenDisplay3.ClipEnvelopes
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geometry.IGeometry IScreenDisplay3.ClipGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenDisplay3.SuppressEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern IDisplayFilter IScreenDisplay3.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern int IScreenDisplay3.hPalette
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The IScreenDisplay3 StartDrawing. It is a fifth entry point to the same native drawing
		/// call, alongside the public, IScreenDisplay2, IDisplay and IDraw versions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.StartDrawing([In] int hDC, [In] short cacheID);

		extern int IScreenDisplay3.hDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.FinishDrawing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.Progress([In] int vertexCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawMultipoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.SetSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		extern IIlluminationProps IScreenDisplay3.IlluminationProps
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern int IScreenDisplay3.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern int IScreenDisplay3.WindowDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern short IScreenDisplay3.AddCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.RemoveCache([In] short cacheID);

		extern short IScreenDisplay3.CacheCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.RemoveAllCaches();

		/// <summary>
		/// The same short-index indexer as on IScreenDisplay2, returning a 32-bit int.
		/// </summary>
		extern int IScreenDisplay3.this[[In] short index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern short IScreenDisplay3.ActiveCache
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenDisplay3.IsFirstCacheTransparent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.StopRecording();

		extern bool IScreenDisplay3.UseScrollbars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.SetScrollbarHandles([In] int hWndHorzScrollbar, [In] int hWndVertScrollbar);

		extern bool IScreenDisplay3.ScaleContents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenDisplay3.SuppressResize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenDisplay3.IsFramed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ITrackCancel IScreenDisplay3.CancelTracker
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.Invalidate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IScreenDisplay3.IsCacheDirty([In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawCache([In] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.TrackPan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.PanStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.PanMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IEnvelope IScreenDisplay3.PanStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.TrackRotate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.RotateStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.RotateMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.RotateTimer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double IScreenDisplay3.RotateStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.UpdateWindow();

		/// <summary>
		/// The colour crosses as a single 32-bit int, with no conversion or channel handling on the
		/// managed side.
		/// </summary>
		extern int IScreenDisplay3.BackgroundRGB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The IScreenDisplay3 copy of DrawingOffset, with the same out-parameter rules as the
		/// public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.DrawingOffset(out int x, out int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.Validate([In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.StartFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.FinishFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenDisplay3.FrameScrolled([In] int x, [In] int y);

		/// <summary>
		/// Public, so it can be called on the class directly without a cast. The flag crosses as a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableBasemapMode([In] bool bYesNo);

		/// <summary>
		/// Returns the mode state as a bool. There is no setter counterpart besides
		/// EnableBasemapMode, so reading and changing the mode use two separate methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBasemapModeActivated();

		/// <summary>
		/// The IScreenCacheManager copy of AddCache. Through this interface, cache creation,
		/// removal, ordering and flags are grouped together, while all of them still act on the
		/// same object as IScreenDisplay2 and IScreenDisplay3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern short IScreenCacheManager.AddCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenCacheManager.RemoveCache([In] short cacheID);

		extern short IScreenCacheManager.CacheCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenCacheManager.RemoveAllCaches();

		extern int IScreenCacheManager.this[[In] short index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern short IScreenCacheManager.ActiveCache
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool IScreenCacheManager.IsFirstCacheTransparent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The flags come back through an out parameter of the esriDisplayCacheFlags enum, which
		/// crosses as its underlying integer. The caller must pass a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCacheFlags([In] short cacheID, out esriDisplayCacheFlags Flags);

		/// <summary>
		/// Takes one mask of flags to add and another to remove in a single call. A caller can
		/// therefore set some flags and clear others without first reading them with GetCacheFlags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyCacheFlags([In] short cacheID, [In] esriDisplayCacheFlags flagsToAdd, [In] esriDisplayCacheFlags flagsToRemove);

		/// <summary>
		/// PutCacheOrder and GetCacheOrder form a pair that both key on the short cache ID. The
		/// order value is also a short.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCacheOrder([In] short cacheID, [In] short order);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short GetCacheOrder([In] short cacheID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenCacheManager.StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenCacheManager.StopRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IScreenCacheManager.IsCacheDirty([In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenCacheManager.DrawCache([In] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		/// <summary>
		/// The IScreenInvalidate Invalidate, with the same envelope, VARIANT_BOOL erase flag and
		/// short cache index as the other copies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenInvalidate.Invalidate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);

		/// <summary>
		/// Unlike Invalidate, which takes an envelope, this method takes any geometry plus a symbol
		/// size in points as a double. It is public, so it needs no cast to IScreenInvalidate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InvalidateShape([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] double symbolSizePoints, [In] bool erase, [In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IScreenInvalidate.Validate([In] short cacheIndex);

		/// <summary>
		/// The explicit IDisplay drawing entries. Calls made through an IDisplay reference land on
		/// these and not on the public methods, while reaching the same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.StartDrawing([In] int hDC, [In] short cacheID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.FinishDrawing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.Progress([In] int vertexCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.DrawPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.DrawMultipoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.DrawText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplay.SetSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		/// <summary>
		/// IDraw has its own explicit StartDrawing, FinishDrawing and SetSymbol, while its Draw
		/// method below is public.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDraw.StartDrawing([In] int hDC, [In] short cacheID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDraw.FinishDrawing();

		/// <summary>
		/// Takes any IGeometry as an interface pointer. Among the drawing calls, it is the one not
		/// tied to a particular shape kind.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDraw.SetSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		/// <summary>
		/// The ITransformEvents members are public methods that each receive the
		/// IDisplayTransformation that sent the change. Like any other public method, they can also
		/// be called directly on the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BoundsUpdated([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

		/// <summary>
		/// sizeChanged has no [In] attribute, but a by-value bool is input only anyway, so it
		/// marshals like the other bool arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VisibleBoundsUpdated([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeviceFrameUpdated([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResolutionUpdated([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotationUpdated([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnitsUpdated([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

		/// <summary>
		/// An IConnectionPointContainer member. The enumerator comes back through an out parameter
		/// marshaled as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		/// <summary>
		/// The interface ID is passed by ref, so the caller must hold the Guid in a variable. The
		/// connection point found for it comes back as an out interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

		/// <summary>
		/// ZoomStart, ZoomMoveTo and ZoomStop follow the same shape as the pan group. The first two
		/// take a point each, and only the last returns anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ZoomStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ZoomMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Returns the zoom result as an envelope marshaled back as an interface pointer. A null
		/// pointer becomes null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope ZoomStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TrackZoom();

		/// <summary>
		/// Pushes a filter passed as an interface pointer. This affects the same object whose
		/// Filter property is exposed through IDisplay, IScreenDisplay, IScreenDisplay2 and
		/// IScreenDisplay3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PushFilter([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayFilter Filter);

		/// <summary>
		/// Takes no argument, so the caller cannot name which filter to remove. What it affects is
		/// decided by the native object's own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PopFilter();

		/// <summary>
		/// An explicit ITimeDisplay2 property. The time value is marshaled as an interface pointer
		/// on read, and only an ITimeDisplay2 reference reaches it.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITimeValue ITimeDisplay2.TimeValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Like TimeValue, it is reachable only through ITimeDisplay2 and crosses as an interface
		/// pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITimeReference ITimeDisplay2.TimeReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		// IDisplay members, as the interface declares them.
		extern ESRI.ArcGIS.Display.IDisplayTransformation IDisplay.DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Read-only through IDisplay, as on the other display interfaces.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IDisplay.ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.ISet IDisplay.ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The setter's implicit value parameter takes its MarshalAs and In attributes through the
		/// param target. That is the only way to attach them to a property setter's value.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IDisplay.ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		extern bool IDisplay.SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern ESRI.ArcGIS.Display.IDisplayFilter IDisplay.Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// ComAliasName records that this int stands for an OLE_HANDLE, for type-library tools. It
		/// does not change marshaling, so the handle remains a 32-bit int.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IDisplay.hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IDisplay.hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
		extern ESRI.ArcGIS.Display.IIlluminationProps IDisplay.IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		// IScreenDisplay members, as the interface declares them.
		extern ESRI.ArcGIS.Display.IDisplayTransformation IScreenDisplay.DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// None of the IScreenDisplay properties here has a public counterpart, so they are reached
		/// only through an IScreenDisplay reference. IScreenDisplay's methods that have no explicit
		/// entry here bind to the public methods of matching signature.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IScreenDisplay.ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.ISet IScreenDisplay.ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IGeometry IScreenDisplay.ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		extern bool IScreenDisplay.SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern ESRI.ArcGIS.Display.IDisplayFilter IScreenDisplay.Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IScreenDisplay.hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IScreenDisplay.hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
		extern ESRI.ArcGIS.Display.IIlluminationProps IScreenDisplay.IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IScreenDisplay.hWnd { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IScreenDisplay.WindowDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// The short cache count, which is read-only here as on the other interfaces.
		/// </summary>
		extern short IScreenDisplay.CacheCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// IScreenDisplay exposes the cache lookup as a method, not an indexer. It takes a short
		/// cache index and returns the handle as an int tagged OLE_HANDLE.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IScreenDisplay.get_CacheMemDC([System.Runtime.InteropServices.In] short index);
		/// <summary>
		/// A settable short, the same type as the IDs that AddCache returns.
		/// </summary>
		extern short IScreenDisplay.ActiveCache { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool IScreenDisplay.IsFirstCacheTransparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool IScreenDisplay.UseScrollbars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool IScreenDisplay.ScaleContents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool IScreenDisplay.SuppressResize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool IScreenDisplay.IsFramed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// An ITrackCancel object marshaled as an interface pointer in both directions. It is the
		/// same slot exposed through IScreenDisplay2 and IScreenDisplay3.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITrackCancel IScreenDisplay.CancelTracker { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		// IScreenDisplay2 members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IScreenDisplay2.get_CacheMemDC([System.Runtime.InteropServices.In] short index);
	}
}
