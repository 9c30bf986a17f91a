/*
 * Wraps a COM window object that implements window, document, active-view and map-surround
 * interfaces, so one instance can be driven as an inset window and also receive view and document
 * notifications. ImageInsetWindow links to the class through CoClass, and every member is an
 * extern InternalCall handled by the COM object. Public members answer any listed interface that
 * declares a matching signature and does not implement it explicitly. ILensWindow, IDataWindow and
 * IDataWindow2 get their own explicit members, which callers reach only after casting to that
 * interface. No managed fields exist, so position, visibility and live flags are held by the COM
 * object.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("C798B47D-3FD3-41c5-A7F1-4D3061FAAB3E")]
	[ComImport]
	[CoClass(typeof(ImageInsetWindowClass))]	
	public interface ImageInsetWindow : IMapInsetWindow
	{
		#region Custom code
		#endregion
	}

	/// <summary>
	/// ComSourceInterfaces registers IDataWindowEvents as the outgoing event interface, which lets
	/// the runtime connect managed handlers, through IDataWindowEvents_Event, to events the COM
	/// object raises.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("ESRI.ArcGIS.ArcMapUI.IDataWindowEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("471A5627-C3B3-4116-94E0-BBE1CF95A017")]
	public class ImageInsetWindowClass : ImageInsetWindow, IMapInsetWindow, IDataWindowEvents_Event, ILensWindow, IDataWindow, IDataWindow2, IDocumentEvents, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto.IMapSurroundEvents
	{
		/// <summary>
		/// Positions travel as four separate ints rather than a rectangle struct. QueryPosition
		/// fills all four out parameters, and PutPosition takes them in the same left, top, right,
		/// bottom order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlashLocation();

		/// <summary>
		/// The application is handed in as an IDispatch reference through a setter only, so it
		/// cannot be read back through this interface.
		/// </summary>
		extern object ILensWindow.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[ComAliasName("stdole.OLE_HANDLE")]
		extern int ILensWindow.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILensWindow.QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILensWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		extern bool ILensWindow.IsVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILensWindow.IsDockable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILensWindow.Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILensWindow.Refresh();

		extern ESRI.ArcGIS.Display.IScreenDisplay ILensWindow.ScreenDisplay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// UpdateWhileDragging and IsLive are the only ILensWindow properties that can be both read
		/// and written; Application is set-only, and the rest are get-only.
		/// </summary>
		extern bool ILensWindow.UpdateWhileDragging
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILensWindow.IsLive
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// IDataWindow and IDataWindow2 each get separate explicit copies of the position, show and
		/// refresh calls, so a caller holding either interface reaches that interface's own slot
		/// rather than the public versions above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Refresh();

		extern object IDataWindow2.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[ComAliasName("stdole.OLE_HANDLE")]
		extern int IDataWindow2.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		extern bool IDataWindow2.IsVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IDataWindow2.IsDockable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveViewChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapsChanged();

		/// <summary>
		/// OnContextMenu takes x and y as ints and returns a bool to the caller, and the COM object
		/// decides what that bool signals.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		/// <summary>
		/// Items arrive as VARIANTs (MarshalAs Struct), so a managed caller may pass any object the
		/// marshaller can wrap in a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([In] [MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([In] [MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([In] [MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In] [MarshalAs(UnmanagedType.Struct)] object Data, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		/// <summary>
		/// Two AfterDraw overloads coexist. This one carries an esriViewDrawPhase, and the other
		/// takes only a display, so each matches a different interface signature by its parameter
		/// list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		/// <summary>
		/// ContentsChanged is declared twice. This explicit copy answers only IMapSurroundEvents,
		/// while the public ContentsChanged answers the other interfaces that declare it, so the
		/// two notifications reach distinct COM slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Carto.IMapSurroundEvents.ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeDraw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
	}
}
