/*
 * Wraps a creatable COM renderer. It tells whether it can draw feature classes, single features or
 * tactical elements, draws features onto a display with a display list, returns cached graphics
 * for a feature or an element, and builds sample elements for given affiliation and echelon
 * values. It can also be saved to a byte stream or a variant stream and exposes a set of graphic
 * definitions. Each member is an extern call that the runtime forwards to the COM object, so text
 * size, affiliation colouring and style are held by that object, not in managed fields.
 * GraphicByTacticalElement and CanRenderTacticalElement exist twice: the public methods serve the
 * interfaces that have no explicit version, and the explicit ones serve ITacticalGraphicRenderer2.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the COM class identifier used when the object is created.
    /// </summary>
    [ComImport, Guid("FFB8E785-D747-4200-BE43-90E3B843AF32"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FLOT2525BClass : FLOT2525B, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IFLOT2525B, IRendererInfo, ITacticalGraphicRenderer2, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under the IPersistStream convention, a nonzero fClearDirty asks the object to clear its
        /// dirty flag after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports through the out parameter an upper bound on the number of bytes the stream Save
        /// would write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        /// <summary>
        /// CanRender tests a whole feature class and CanRenderFeature tests a single feature, so
        /// callers can check either one before RenderFeature or RenderCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        /// <summary>
        /// Display and DisplayList are supplied on every call rather than stored on the renderer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        /// <summary>
        /// Takes a feature cursor instead of a single feature, so the features it yields are drawn
        /// in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        /// <summary>
        /// Builds a sample element from affiliation and echelon enum values, a graphic definition,
        /// reference bounds and a location; HasZ tells whether the element carries Z values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);
        /// <summary>
        /// Explicit interface properties are reachable only through an ITacticalGraphicRenderer2
        /// reference, as in ((ITacticalGraphicRenderer2)renderer).TextSize; the values are held by
        /// the COM object.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Explicit counterparts of the public methods above with the same signatures, used when
        /// the object is called through ITacticalGraphicRenderer2; both forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Read-only property that returns the graphic definitions as a COM set interface. Its
        /// fully qualified attribute names mean the same as the short forms used elsewhere in the
        /// class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
