/*
 * Wraps a native map inset window that can be positioned, shown, refreshed and persisted. It also
 * implements document, active-view and map-surround event interfaces, so it can be passed wherever
 * a sink for those events is expected. Every member is an extern call that the runtime forwards to
 * the COM object behind the class GUID. Position, Show and Refresh appear publicly and again as
 * explicit ILensWindow and IDataWindow members, so the interface a caller holds decides which
 * native entry point runs. Persistence follows IPersistStream: Save writes state to a stream and
 * Load reads it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[Guid("3141F2EA-38E2-11D1-8809-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MapInsetWindowClass : MapInsetWindow, IMapInsetWindow, ILensWindow, IDataWindow, IDocumentEvents, IActiveViewEvents, IMapSurroundEvents, IPersistStream
	{
		#region Overridden Class Methods

		/// <summary>
		/// The window rectangle comes back as four edges through out parameters. PutPosition takes
		/// the edges in the same order: Left, Top, Right, bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPosition(out int Left, out int Top, out int Right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] bool Show);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlashLocation();

		/// <summary>
		/// This property is set-only, so the application object goes in as IDispatch and cannot be
		/// read back through ILensWindow.
		/// </summary>
		extern object ILensWindow.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// The window handle is returned as an int under the OLE_HANDLE alias and is reachable only
		/// through an ILensWindow reference.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int ILensWindow.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// These ILensWindow copies of the position calls keep the same edge order as the public
		/// pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILensWindow.QueryPosition(out int Left, out int Top, out int Right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILensWindow.PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);

		/// <summary>
		/// IsVisible and IsDockable are read-only, with each getter making its own native call.
		/// </summary>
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

		/// <summary>
		/// The screen display comes back as an interface marshaled from the native pointer.
		/// </summary>
		extern IScreenDisplay ILensWindow.ScreenDisplay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// UpdateWhileDragging and IsLive are read-write, and each accessor is a separate native
		/// call.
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
		/// A caller holding an IDataWindow reference reaches these explicit members rather than the
		/// public ones with the same names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.QueryPosition(out int Left, out int Top, out int Right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveViewChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapsChanged();

		/// <summary>
		/// The X and Y values go in, and a bool comes back through handled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnContextMenu([In] int X, [In] int Y, out bool handled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();

		/// <summary>
		/// This handler returns a bool to whoever raised the event, whereas the other handlers here
		/// return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();

		/// <summary>
		/// This public ContentsChanged answers the interfaces without an explicit version.
		/// IMapSurroundEvents has its own explicit ContentsChanged further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);

		/// <summary>
		/// Item arrives as a VARIANT and toIndex as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// The handler receives the view, a draw phase, a VARIANT payload and an envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] IActiveView View, [In, ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object data, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);

		/// <summary>
		/// AfterDraw has two overloads. This one carries a view draw phase, and the one-argument
		/// form below is the IMapSurroundEvents member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase);

		/// <summary>
		/// Index arrives as a 16-bit short, and phase uses esriDrawPhase rather than
		/// esriViewDrawPhase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurroundEvents.ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeDraw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		/// <summary>
		/// The class ID is returned through an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Save writes to the given stream. A nonzero fClearDirty asks the object to clear its
		/// dirty state after writing, and zero leaves it set. Load reads from a stream positioned
		/// where Save began writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// This reports an upper bound on the bytes Save needs, returned as an unsigned 64-bit
		/// _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
	}
}
