/*
 * Wraps a second creatable COM class under the same rules: new creates the native object from the
 * CLSID in Guid, and each extern InternalCall member forwards straight to it. It lists
 * IContentsView, IComPropertySheetEvents and IActiveViewEvents but not IDocumentEvents. Unlike
 * TOCCatalogViewClass, it has no focus-map, maps or document members after
 * SpatialReferenceChanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// The Guid is the CLSID handed to COM when new is used. TypeLibType(2) is the FCanCreate flag.
	/// </summary>
	[Guid("FDDB19F0-CB6F-11D2-9F38-00C04F6BC78E")]
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TOCDisplayViewClass : TOCDisplayView, IContentsView, IComPropertySheetEvents, IActiveViewEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, [MarshalAs(UnmanagedType.Interface), In] IMxDocument Document);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// Item crosses as a VARIANT, so either a boxed value or a COM object reaches the native
		/// Refresh.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([MarshalAs(UnmanagedType.Struct), In] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddToSelectedItems([MarshalAs(UnmanagedType.Struct), In] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFromSelectedItems([MarshalAs(UnmanagedType.Struct), In] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnApply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([MarshalAs(UnmanagedType.Struct), In] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([MarshalAs(UnmanagedType.Struct), In] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([MarshalAs(UnmanagedType.Struct), In] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// ViewRefreshed receives two interface pointers, an esriViewDrawPhase value and a VARIANT.
		/// ComAliasName affects only metadata, not marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] IActiveView View, [In][ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase);

		/// <summary>
		/// Index is a short, limiting it to 32767, while Display crosses as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();
	}
}
