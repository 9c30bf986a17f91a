/*
 * Declares the managed face of a creatable COM class. Creating it with new makes the runtime
 * create the native object from the CLSID in the Guid attribute. Each member is an extern
 * InternalCall stub with no managed body, so a call is forwarded through the COM interface that
 * member implements, and a failed HRESULT comes back as an exception. The class has no managed
 * fields, so any state it keeps lives in the native object. One instance answers both the
 * IContentsView calls and the members of IComPropertySheetEvents, IActiveViewEvents and
 * IDocumentEvents that it lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None means no class interface is generated, so callers
	/// reach the object only through the listed interfaces. TypeLibType(2) is the FCanCreate flag,
	/// which marks the coclass as creatable.
	/// </summary>
	[Guid("089874FB-CC18-11D2-9F39-00C04F6BC78E")]
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TOCCatalogViewClass : TOCCatalogView, IContentsView, IComPropertySheetEvents, IActiveViewEvents, IDocumentEvents
	{
		/// <summary>
		/// The window handle crosses as a plain int carrying the OLE_HANDLE alias, and the document
		/// crosses as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, [MarshalAs(UnmanagedType.Interface), In] IMxDocument Document);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// Item is marshaled as a VARIANT (UnmanagedType.Struct), so any boxed value or COM object
		/// can be passed. The other object Item parameters below cross the same way.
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
		/// Two interface pointers, an enum and a VARIANT cross here. ComAliasName only records the
		/// type-library name of the enum in metadata and does not change how it is marshaled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] IActiveView View, [In][ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase);

		/// <summary>
		/// Index is a 16-bit short, so its range stops at 32767. phase has no In attribute but is
		/// still passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveViewChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapsChanged();

		/// <summary>
		/// handled is an out parameter that the native side writes. The caller reads the bool only
		/// after the call returns without an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnContextMenu([In] int X, [In] int Y, out bool handled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();

		/// <summary>
		/// The bool comes back through the COM retval and is marshaled as VARIANT_BOOL, because the
		/// default COM signature transform turns the HRESULT into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();
	}
}
