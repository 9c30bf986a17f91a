/*
 * Wraps the native overview data window registered under the class's CLSID: constructing the class
 * creates the COM object, and the runtime forwards every member to it. The window is positioned,
 * shown and refreshed through IOverviewWindow and two data-window interfaces. It receives
 * document, active-view and map-surround notifications through handler methods the host invokes,
 * and it saves and restores its state through IPersistStream. ComSourceInterfaces makes it a
 * source of IDataWindowEvents, so managed code attaches handlers through IDataWindowEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// The ComSourceInterfaces string names the event interface and ends with the double null that
	/// attribute's list format needs.
	/// </summary>
	[ComImport]
	[Guid("263F34B4-0A12-11D2-ADFB-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.ArcMapUI.IDataWindowEvents\0\0")]
	public class OverviewWindowClass : OverviewWindow, IOverviewWindow, IDataWindowEvents_Event, IDataWindow, IDataWindow2, IDocumentEvents, IActiveViewEvents, IMapSurroundEvents, IPersistStream
	{
		/// <summary>
		/// Returns the window's edges through four out integers, in left, top, right, bottom order;
		/// PutPosition takes them in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// The explicit IDataWindow and IDataWindow2 members are reachable only through references
		/// of those interface types; calls through the class go to the public members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Refresh();

		/// <summary>
		/// Write-only: the application object is passed as IDispatch and cannot be read back here.
		/// </summary>
		extern object IDataWindow2.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// The window handle is exposed as a 32-bit OLE_HANDLE.
		/// </summary>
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

		/// <summary>
		/// Read-only flag, available only through an IDataWindow2 reference.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();

		/// <summary>
		/// Returns a bool to the host before the document closes; CloseDocument follows as a
		/// separate call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([In] [MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([In] [MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([In] [MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// Data crosses as a VARIANT, and envelope bounds the refreshed area of View for the given
		/// draw phase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In] [MarshalAs(UnmanagedType.Interface)] IActiveView View, [In] esriViewDrawPhase phase, [In] [MarshalAs(UnmanagedType.Struct)] object Data, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

		/// <summary>
		/// This overload takes an esriViewDrawPhase. The one-argument AfterDraw below is a separate
		/// member, chosen by argument count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);

		/// <summary>
		/// Index is a 16-bit value, and phase uses esriDrawPhase, not the esriViewDrawPhase of the
		/// handlers above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		/// <summary>
		/// Separate from the public ContentsChanged, and reached only through an IMapSurroundEvents
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurroundEvents.ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeDraw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		/// <summary>
		/// Reports the CLSID a loader needs in order to recreate this object before calling Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads back state from a stream written by Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state once the write is done.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports an upper bound on the bytes Save will write, as an unsigned 64-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
