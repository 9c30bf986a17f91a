/*
 * Exposes a native overview window object to managed code. It can be positioned, shown and
 * refreshed as a data window. It implements the document, active view and map surround event
 * interfaces, and it persists its state to a COM stream. Every member is an extern InternalCall
 * stub, so each call, event methods included, is forwarded to the COM object named by the class
 * GUID. Members that two interfaces share either get an explicit IDataWindow or IMapSurroundEvents
 * version or are told apart by their parameter lists, as the two AfterDraw overloads are.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcObjects.Core
{
	[Guid("263F34B4-0A12-11D2-ADFB-080009EC732A")]
	[ClassInterface((short)0)]
	[ComImport]
	public class OverviewWindowClass : OverviewWindow, IOverviewWindow, IDataWindow, IDocumentEvents, IActiveViewEvents, IMapSurroundEvents, IPersistStream
	{
		/// <summary>
		/// The four edges come back through out parameters that native code fills in; PutPosition
		/// takes the same four values in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutPosition([In]int Left, [In]int Top, [In]int Right, [In]int bottom);
		/// <summary>
		/// The parameter shares the method's name; the flag crosses as VARIANT_BOOL, the default
		/// for bool on COM methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In]bool Show);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
        
        /// <summary>
        /// Explicit IDataWindow versions: calls through an IDataWindow reference bind here and
        /// calls on the class type bind to the public methods above, and both reach the same native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.PutPosition([In]int Left, [In]int Top, [In]int Right, [In]int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.Show([In]bool Show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveViewChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapsChanged();

		/// <summary>
		/// X and Y come in as integers, and the out bool handled is filled by native code on
		/// return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnContextMenu([In]int X, [In]int Y, out bool handled);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();
		/// <summary>
		/// The only document notification here that returns a value, a bool marshaled as
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();
		/// <summary>
		/// The item is passed as a VARIANT, so it can carry any COM object or value; ItemReordered
		/// adds the target index as an integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In][MarshalAs(UnmanagedType.Struct)]object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In][MarshalAs(UnmanagedType.Struct)]object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In][MarshalAs(UnmanagedType.Struct)]object Item, [In]int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();
		/// <summary>
		/// The draw phase arrives as an esriViewDrawPhase value, data as a VARIANT of any type, and
		/// the view and envelope as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)]IActiveView View, [In][ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")]esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)]object data, [In][MarshalAs(UnmanagedType.Interface)]IEnvelope Envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In][ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")]esriViewDrawPhase phase);
		/// <summary>
		/// Index is a 16-bit short, and phase uses esriDrawPhase rather than the esriViewDrawPhase
		/// of the two-argument AfterDraw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In]short Index, [In][MarshalAs(UnmanagedType.Interface)]IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")]esriDrawPhase phase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

        /// <summary>
        /// Explicit because the public ContentsChanged above has the same signature; calls through
        /// an IMapSurroundEvents reference land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurroundEvents.ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeDraw([In][MarshalAs(UnmanagedType.Interface)]IDisplay Display);
		/// <summary>
		/// Overload of the two-argument AfterDraw above, told apart only by its missing phase
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)]IDisplay Display);

		/// <summary>
		/// IPersistStream members: Save writes state to a COM stream and Load reads such state
		/// back, fClearDirty is an integer BOOL telling Save whether to clear the dirty flag, and
		/// GetSizeMax reports an upper bound on the bytes Save needs as an unsigned 64-bit
		/// structure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
