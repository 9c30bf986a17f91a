/*
 * Binds a COM feature-renderer class to .NET; each member is an extern InternalCall forwarded to
 * the COM object. In a drawing pass, CanRender tests a feature class against a display,
 * PrepareFilter lets the renderer adjust the query filter before the cursor is opened, and Draw
 * then runs over that cursor for each phase get_RenderPhase accepts. LookupSymbol and
 * ResetLookupSymbol handle per-feature symbol lookup. The persistence and property-support members
 * match those on the marker symbol class.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport and the Guid make new create the registered COM renderer rather than a managed
    /// object.
    /// </summary>
    [ComImport, Guid("F3435801-5779-11D0-98BF-00805F7CED21"), ClassInterface((short) 0), TypeLibType(2)]
    public class SimpleRendererClass : SimpleRenderer, ISimpleRenderer, IFeatureRenderer, ILevelRenderer, IPropertySupport, ILegendInfo, IPersistStream, IPersist, IRotationRenderer, ITransparencyRenderer, IDisplayAdmin, ILookupSymbol
    {
        /// <summary>
        /// Returns false when this renderer cannot draw featClass on Display, in which case drawing
        /// should not go ahead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        /// <summary>
        /// QueryFilter is passed as an interface and can be changed in place, so it must be the
        /// filter later used to open the cursor given to Draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// drawPhase selects which phase to render, and trackCancel is the cancel tracker handed to
        /// the draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcObjects.Core.esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// SpecialName marks this as the accessor of the indexed RenderPhase property, which is why
        /// it appears as a method taking the phase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_RenderPhase([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcObjects.Core.esriDrawPhase drawPhase);
        /// <summary>
        /// Applies, CanApply and Apply follow the IPropertySupport pattern, with pUnk marshaled as
        /// a bare IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        /// <summary>
        /// The public GetClassID serves IPersistStream; the explicit one below serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty clears the dirty state after writing to pstm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// firstPass is a flag set by the caller, and the symbol for Feature is returned as an
        /// ISymbol interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol LookupSymbol([In] bool firstPass, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetLookupSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    }
}
