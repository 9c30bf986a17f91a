/*
 * Wraps a native COM label engine for managed callers; every member is an extern InternalCall
 * forwarded to the coclass with the Guid on the class, so no label logic runs in managed code.
 * Labels are addressed by a string ID together with a layer, and the same native operations are
 * reachable through the public members or through explicit ITrackingLabelEngine2 members with
 * identical signatures. The class also implements the IActiveViewEvents handlers, so the native
 * object can take map view notifications.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// No class interface is generated, so COM clients see only the listed interfaces; FCanCreate
    /// marks the coclass as creatable.
    /// </summary>
    [ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("63449252-ED92-11D5-B81A-00010265ADC5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LabelEngineClass : LabelEngine, ITrackingLabelEngine, ITrackingLabelEngine2, ITrackingLabelDraw, ISupportErrorInfo, IActiveViewEvents
	{
		/// <summary>
		/// AddLabel, FindLabel and RemoveLabel each identify a label by a BSTR ID plus an ILayer
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer, [MarshalAs(UnmanagedType.Interface), In] ITrackingLabel piLabel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITrackingLabel FindLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
		/// <summary>
		/// The display has no In attribute and is marshaled as a plain interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllLabels();
		/// <summary>
		/// Attach takes a typed IMap, whereas AttachMap below accepts the map as a raw IUnknown
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IMap piMap);
		/// <summary>
		/// HideLabels is scoped by both a layer and a geometry; RemoveLayerLabels takes only the
		/// layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HideLabels([MarshalAs(UnmanagedType.Interface), In] ILayer piLayer, [MarshalAs(UnmanagedType.Interface), In] IGeometry piGeometry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveLayerLabels([MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
		/// <summary>
		/// These explicit ITrackingLabelEngine2 members repeat the public signatures one for one,
		/// so a call through an ITrackingLabelEngine2 reference binds here yet still reaches the
		/// same native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.AddLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer, [MarshalAs(UnmanagedType.Interface), In] ITrackingLabel piLabel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITrackingLabel ITrackingLabelEngine2.FindLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.Draw([MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.RemoveLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.RemoveAllLabels();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.Attach([MarshalAs(UnmanagedType.Interface), In] IMap piMap);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.HideLabels([MarshalAs(UnmanagedType.Interface), In] ILayer piLayer, [MarshalAs(UnmanagedType.Interface), In] IGeometry piGeometry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITrackingLabelEngine2.RemoveLayerLabels([MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
		/// <summary>
		/// The map arrives as IUnknown marshaled to object, so any COM object compiles here; the
		/// managed side does no type check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachMap([MarshalAs(UnmanagedType.IUnknown), In] object piMap);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawLayerLabels([MarshalAs(UnmanagedType.Interface)] ILayer piLayerToDraw, [MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
		/// <summary>
		/// The interface ID is passed by reference as ISupportErrorInfo requires; with a void
		/// return, a failing HRESULT arrives only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();
		/// <summary>
		/// Items arrive as VARIANTs (UnmanagedType.Struct) mapped to object, so they may be any
		/// boxed value or COM reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([MarshalAs(UnmanagedType.Struct), In] object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([MarshalAs(UnmanagedType.Struct), In] object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([MarshalAs(UnmanagedType.Struct), In] object Item, [In] int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();
		/// <summary>
		/// Carries the view, the draw phase, a VARIANT data argument and the refreshed envelope in
		/// one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([MarshalAs(UnmanagedType.Interface), In] IActiveView View, [In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.Struct), In] object Data, [MarshalAs(UnmanagedType.Interface), In] IEnvelope envelope);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [In] esriViewDrawPhase phase);
		/// <summary>
		/// Index is a 16-bit short, and phase has no In attribute, unlike the other arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, esriDrawPhase phase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();
	}
}
