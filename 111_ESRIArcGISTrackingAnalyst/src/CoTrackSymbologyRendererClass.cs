/*
 * Declares a managed wrapper for a COM class that renders tracking features, with symbology,
 * temporal drawing, legends, cloning, persistence, highlighting and hiding. Each member is extern
 * and marked InternalCall, so the runtime forwards every call to the COM object behind this
 * wrapper, and managed code keeps no state of its own. The runtime does the marshaling the
 * attributes describe: interface pointers, BSTR strings, VARIANTs and by-reference values. Some
 * names, such as CanRender, Draw, ExclusionSet and GetClassID, appear more than once. The copies
 * are bound to separate interfaces, so the COM object can answer each interface in its own way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// FCanCreate and ComImport mark the class as creatable from its GUID, so constructing it with
    /// new makes the COM object. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers reach members only through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7BBBADE0-0F41-11D6-B82A-00010265ADC5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoTrackSymbologyRendererClass : CoTrackSymbologyRenderer, ITrackSymbologyRenderer, ITemporalRenderer2, ITemporalRenderer, ILegendInfo, IDisplayAdmin, IPropertySupport, ILookupSymbol, ISimpleTrackingLabelRenderer, ILastKnownRenderer, IHighlightSuppressionRenderer, IClone, ISupportErrorInfo, IFeatureRenderer, ITrackRenderer, ITxRendererSetup, IPersistStream, IPersist, IDocumentVersionSupportGEN, ITxHighlightTracks, ITxHighlightFeatures, ITxHighlightSettings, ITxHideFeatures, IDynamicLegendRenderer
    {
		/// <summary>
		/// These public CanRender, PrepareFilter, Draw and get_RenderPhase members fill the slots
		/// of any listed interface with a matching signature that is not explicitly implemented
		/// below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareFilter([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor cursor, [In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_RenderPhase([In] esriDrawPhase drawPhase);
		/// <summary>
		/// ITemporalRenderer gets its own explicit CanRender, PrepareFilter and Draw, so calls made
		/// through that interface reach its own COM slots and not the public members above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITemporalRenderer.CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITemporalRenderer.PrepareFilter([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITemporalRenderer.Draw([In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor cursor, [In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		/// <summary>
		/// Per-feature symbol lookup is exposed as an indexer on ITemporalRenderer. The
		/// IFeatureRenderer form of the same lookup is get_SymbolByFeature further down.
		/// </summary>
		extern ISymbol ITemporalRenderer.this[[In][MarshalAs(UnmanagedType.Interface)] IFeature feature]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// ExclusionSet is write-only on both renderer interfaces. Callers can hand the object a
		/// set of feature IDs but cannot read it back through this wrapper.
		/// </summary>
		extern IFeatureIDSet ITemporalRenderer.ExclusionSet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// pbvarResult is marked In and Out, so the caller's value is sent to the COM method and
		/// whatever that method writes is copied back into the same variable. The component is
		/// passed as a raw IUnknown, and its name is passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CanRenderComponent([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass piFeatClass, [In][MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay, [In][Out] ref bool pbvarResult, [In][MarshalAs(UnmanagedType.IUnknown)] object piComponent, [In][MarshalAs(UnmanagedType.BStr)] string bstrComponent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMostCurrentFIDs([In][MarshalAs(UnmanagedType.Interface)] IFeatureIDSet piFIDSet);
		/// <summary>
		/// IFeatureRenderer is fully qualified with its Carto namespace in these explicit
		/// implementations, which binds them to that namespace's interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Carto.IFeatureRenderer.CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Carto.IFeatureRenderer.PrepareFilter([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Carto.IFeatureRenderer.Draw([In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		/// <summary>
		/// The returned symbol comes back as a COM interface pointer wrapped as ISymbol.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISymbol ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Carto.IFeatureRenderer.get_RenderPhase([In] esriDrawPhase DrawPhase);
		extern IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Legend groups are read by count and index through accessor methods, not through C#
		/// properties or collections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LegendGroupCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILegendGroup get_LegendGroup(int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILegendItem get_LegendItem();
		/// <summary>
		/// COM properties on ILegendInfo are exposed as paired get_ and set_ methods, so
		/// SymbolsAreGraduated is read and written through two separate calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SymbolsAreGraduated();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SymbolsAreGraduated([In] bool SymbolsAreGraduated);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UsesFilter();
		/// <summary>
		/// Applies, CanApply, get_Current and Apply take and return plain IUnknown objects, so
		/// callers must cast the results to the interface they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object newObject);
		/// <summary>
		/// firstPass is passed straight to the COM lookup method, and ResetLookupSymbol takes a
		/// symbol back through the same interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISymbol LookupSymbol([In] bool firstPass, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetLookupSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
		/// <summary>
		/// DisplayOnlyLastKnownFeatures can be both read and written. LastKnownFIDs, which follows,
		/// can only be written.
		/// </summary>
		extern bool ILastKnownRenderer.DisplayOnlyLastKnownFeatures
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern IFeatureIDSet ILastKnownRenderer.LastKnownFIDs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Clone returns an IClone interface pointer, and Assign, IsEqual and IsIdentical each take
		/// one, so copies and comparisons cross the COM boundary as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// NeedsMostCurrentEvents is read-only. The other ITrackRenderer members below are
		/// read-write properties implemented explicitly.
		/// </summary>
		extern bool ITrackRenderer.NeedsMostCurrentEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool ITrackRenderer.SmoothTracks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool ITrackRenderer.TrackRendererEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The property-page settings are COM UID objects marshaled as interface pointers in both
		/// directions.
		/// </summary>
		extern UID ITrackRenderer.PropPageTrackRenderer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern UID ITrackRenderer.PropPageTracksAdvancedRenderer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern bool ITrackRenderer.TrackAdvRendererEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// PrepareRenderer receives the layer as an interface pointer and returns nothing to
		/// managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareRenderer([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);
		/// <summary>
		/// This public GetClassID serves interfaces other than IPersist that declare the method.
		/// IPersist's slot is bound explicitly further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a 32-bit int, not a bool, so callers pass a numeric flag value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The maximum size comes back through an out parameter as the interop _ULARGE_INTEGER
		/// struct, not as a managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// This explicit IPersist.GetClassID gives IPersist its own COM slot, apart from the public
		/// GetClassID above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Both version members take the document version as an elteLixVersion enum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
		/// <summary>
		/// ConvertToSupportedObject returns its result as a VARIANT, which the runtime unwraps into
		/// a managed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
		/// <summary>
		/// trackIds is passed by reference as a string array, and the same highlight flag applies
		/// to every listed ID. HighlightAllTracks applies the flag without any ID list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HighlightTracks([In] ref string[] trackIds, [In] bool highlight);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HighlightAllTracks([In] bool highlight);
		/// <summary>
		/// Features to highlight are picked by an IFIDSet of feature IDs, unlike tracks, which are
		/// picked by string IDs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HighlightFeatures([MarshalAs(UnmanagedType.Interface)] IFIDSet features, [In] bool highlight);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HighlightAllFeatures([In] bool highlight);
		/// <summary>
		/// HideTrack acts on one track ID passed as a BSTR, and HideAllTracks applies the hide flag
		/// without naming any track.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HideTrack([In][MarshalAs(UnmanagedType.BStr)] string trackId, [In] bool hide);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HideAllTracks([In] bool hide);
		/// <summary>
		/// get_InstrumentedDrawPhases returns the draw phases as a plain int, not as an
		/// esriDrawPhase value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SupportsCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_InstrumentedDrawPhases();
		/// <summary>
		/// StartInstrumentedDraw takes the legend type, the map display and the visible area as a
		/// geometry interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartInstrumentedDraw([In] esriDynamicLegendType Type, [In][MarshalAs(UnmanagedType.Interface)] IDisplay mapDisplay, [In][MarshalAs(UnmanagedType.Interface)] IGeometry visibleArea);
		/// <summary>
		/// FinishInstrumentedDraw takes no arguments, so it gets no display or area from the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishInstrumentedDraw();
	}
}
