/*
 * Declares a COM interface through which .NET code reaches a native screen display object. No
 * member has a body: the runtime forwards each property accessor and method through the object's
 * IUnknown vtable, and the declarations only set how interface pointers, BSTR text, tagRECT
 * structs and integer handles are marshaled. The members cover drawing into a device context,
 * numbered caches, clipping, scrolling, panning, rotating, invalidation and feedback. Calls are
 * bound by slot position, so the order of the members here must match the native interface
 * exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// ComImport with this Guid makes a cast from a runtime callable wrapper succeed only if the
	/// native object answers QueryInterface for that identifier. Because the interface is
	/// InterfaceIsIUnknown, calls bind by vtable slot, not by DispId. Inserting, removing or
	/// reordering any member below shifts every later slot, and calls then land on the wrong native
	/// method.
	/// </summary>
	[ComImport]
	[Guid("e9c1afa9-087e-46d2-b864-f9c0b4dd1199")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IScreenDisplay3 : IScreenDisplay2
	{
		/// <summary>
		/// A settable property takes two slots, getter first and then setter, so the accessor order
		/// in each property block is part of the slot layout.
		/// </summary>
		[DispId(1610678272)]
		IDisplayTransformation DisplayTransformation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Only a getter is declared here; among the clip members, only ClipGeometry also has a
		/// setter.
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Returns the clip areas as a general ISet, not as a typed collection, so callers must
		/// cast each element themselves.
		/// </summary>
		[DispId(1610678275)]
		ESRI.ArcGIS.esriSystem.ISet ClipEnvelopes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		ESRI.ArcGIS.Geometry.IGeometry ClipGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678278)]
		bool SuppressEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678280)]
		IDisplayFilter Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Palette, window and device-context handles cross as 32-bit int under the OLE_HANDLE
		/// alias; ComAliasName only records the type-library type and does not change marshaling.
		/// </summary>
		[DispId(1610678282)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int hPalette
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_HANDLE")]
			set;
		}

		/// <summary>
		/// Takes the target device context as an int handle and a cache id as short, the same type
		/// that AddCache returns and that RemoveCache, Invalidate, IsCacheDirty and Validate take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartDrawing([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short cacheID);

		[DispId(1610678285)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int hDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FinishDrawing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Progress([In] int vertexCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawMultipoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawRectangle([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawPolyline([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawPolygon([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		/// <summary>
		/// The text is marshaled as a BSTR, which is allocated for the call and freed by the
		/// marshaler after it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In][MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol sym);

		[DispId(1610678295)]
		IIlluminationProps IlluminationProps
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610743808)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_HANDLE")]
			set;
		}

		[DispId(1610743810)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int WindowDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Cache identifiers are 16-bit short values; every cache-related member in this interface
		/// uses that same type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		short AddCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveCache([In] short cacheID);

		[DispId(1610743813)]
		short CacheCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAllCaches();

		/// <summary>
		/// In C# this is an indexer, used as display[index], and IndexerName gives it the
		/// CacheMemDC name in metadata. It takes a short cache index and returns a device-context
		/// handle as int.
		/// </summary>
		[IndexerName("CacheMemDC")]
		[DispId(1610743815)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int this[[In] short index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		[DispId(1610743816)]
		short ActiveCache
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743818)]
		bool IsFirstCacheTransparent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopRecording();

		[DispId(1610743822)]
		bool UseScrollbars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetScrollbarHandles([In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndHorzScrollbar, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndVertScrollbar);

		[DispId(1610743825)]
		bool ScaleContents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743827)]
		bool SuppressResize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743829)]
		bool IsFramed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743831)]
		ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Has the same signature as IScreenInvalidate.Invalidate: an envelope, an erase flag and a
		/// short cache index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Invalidate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsCacheDirty([In] short cacheIndex);

		/// <summary>
		/// Both rectangles are tagRECT structs passed by ref, so the caller must supply assignable
		/// variables; [In] marks them as inputs to the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawCache([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		/// <summary>
		/// The scroll deltas are plain ints, and updateScreen is passed straight through as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TrackPan();

		/// <summary>
		/// PanStart, PanMoveTo and PanStop form a group driven by IPoint mouse locations; only
		/// PanStop returns a value, an IEnvelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PanStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PanMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope PanStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TrackRotate();

		/// <summary>
		/// RotateStart takes two points, a mouse point and a center point. RotateStop returns a
		/// double, unlike PanStop, which returns an envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RotateStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RotateMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RotateTimer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double RotateStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateWindow();

		/// <summary>
		/// The colour is packed into an int under the OLE_COLOR alias.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		[DispId(1610743847)]
		int BackgroundRGB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// Returns two ints through out parameters rather than a struct. A failing native call
		/// surfaces as an exception, so read x and y only after the call returns normally.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawingOffset(out int x, out int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate([In] short cacheIndex);

		/// <summary>
		/// StartFeedback and FinishFeedback take no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FinishFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FrameScrolled([In] int x, [In] int y);
	}
}
