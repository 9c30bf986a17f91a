/*
 * Wraps the native single-symbol feature renderer, and every member is a runtime-forwarded COM
 * call. Symbol is the one property here with both a getter and a setter. The rendering members
 * follow the IFeatureRenderer shape. CanRender tests a feature class against a display.
 * PrepareFilter receives the query filter. Draw consumes a feature cursor for one draw phase.
 * Paired Get and Set methods hold the rotation and size settings. The renderer persists either
 * through IStream (Load, Save, GetSizeMax) or through XML (Serialize, Deserialize).
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, callers program against the many listed interfaces. FCanCreate
    /// allows new to create the native renderer from the GUID.
    /// </summary>
    [ComImport, Guid("F3435801-5779-11D0-98BF-00805F7CED21"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SimpleRendererClass : ISimpleRenderer, SimpleRenderer, IFeatureRenderer, ILevelRenderer, IPropertySupport, ILegendInfo, IPersistStream, IPersist, IRotationRenderer, IRotationRenderer2, ISizeRenderer, ITransparencyRenderer, IDisplayAdmin, ILookupSymbol, IXMLSerialize, IXMLVersionSupport, IExportSupport
    {
        /// <summary>
        /// Every get and every set of Symbol is a separate call into the native renderer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.ISymbol Symbol { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Applies, CanApply, Apply and get_Current all take a raw IUnknown, so any COM object can
        /// be offered to them. Applies and CanApply return the native verdict as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        /// <summary>
        /// The result comes back as an IUnknown-typed object, so callers must cast it to the
        /// interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In] object newObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        /// <summary>
        /// The verdict depends on the feature class and the display together, and both are passed
        /// through as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRender([MarshalAs(UnmanagedType.Interface), In] IFeatureClass featClass, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        /// <summary>
        /// Draw reads features from Cursor for a single DrawPhase. TrackCancel is handed to the
        /// native draw loop so that a caller can cancel it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IFeatureCursor Cursor, [In] esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// The renderer receives the feature class together with the query filter it may alter.
        /// get_UsesFilter reports whether it relies on that filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareFilter([MarshalAs(UnmanagedType.Interface), In] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This explicit implementation gives IPersist its own GetClassID entry point, separate
        /// from the public one that IPersistStream callers see.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns one BSTR expression for each axis, in X, Y, Z order.
        /// SetSymbolRotation3DExpressions sets all three together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSymbolRotation3DExpressions([MarshalAs(UnmanagedType.BStr)] out string pExpressionX, [MarshalAs(UnmanagedType.BStr)] out string pExpressionY, [MarshalAs(UnmanagedType.BStr)] out string pExpressionZ);
        /// <summary>
        /// Reports one esriSymbolRotation3DFlags value for each axis, in X, Y, Z order, which
        /// mirrors SetSymbolRotation3DFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSymbolRotation3DFlags(out esriSymbolRotation3DFlags pFlagX, out esriSymbolRotation3DFlags pFlagY, out esriSymbolRotation3DFlags pFlagZ);
        /// <summary>
        /// The six outputs come out as all three minimums (X, Y, Z) and then all three maximums.
        /// This is the same ordering that SetSymbolRotation3DRandomRanges expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSymbolRotation3DRandomRanges(out double pMinRotationX, out double pMinRotationY, out double pMinRotationZ, out double pMaxRotationX, out double pMaxRotationY, out double pMaxRotationZ);
        /// <summary>
        /// Reads back the minimum and maximum stored by SetSizeRendererRandomRange, minimum first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeRendererRandomRange(out double pMinSize, out double pMaxSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// LookupSymbol takes a firstPass flag along with the feature and returns the native
        /// ISymbol for it. ResetLookupSymbol takes a symbol to reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol LookupSymbol([In] bool firstPass, [MarshalAs(UnmanagedType.Interface), In] IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetLookupSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol);
        /// <summary>
        /// Both arguments are plain doubles, MinSize then maxSize. A swapped call still compiles,
        /// so the order has to be kept by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSizeRendererRandomRange([In] double MinSize, [In] double maxSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSymbolRotation3DExpressions([In, MarshalAs(UnmanagedType.BStr)] string expressionX, [MarshalAs(UnmanagedType.BStr), In] string expressionY, [MarshalAs(UnmanagedType.BStr), In] string expressionZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSymbolRotation3DFlags([In] esriSymbolRotation3DFlags flagX, [In] esriSymbolRotation3DFlags flagY, [In] esriSymbolRotation3DFlags flagZ);
        /// <summary>
        /// The grouping is per bound rather than per axis: minX, minY, minZ, then maxX, maxY, maxZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSymbolRotation3DRandomRanges([In] double minRotationX, [In] double minRotationY, [In] double minRotationZ, [In] double maxRotationX, [In] double maxRotationY, [In] double maxRotationZ);
        /// <summary>
        /// The property lookup takes and returns raw IUnknown values, so the caller casts the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The minimum supported XML namespace arrives as a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
        /// <summary>
        /// Answers separately for each esriDrawPhase whether the renderer takes part in that phase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_RenderPhase([In] esriDrawPhase DrawPhase);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UsesFilter();
        /// <summary>
        /// ExclusionSet is set-only and implemented explicitly, so it is reachable only through an
        /// IFeatureRenderer-typed reference.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Also an explicit implementation, so asking for a feature's symbol needs an
        /// IFeatureRenderer-typed reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
    }
}
