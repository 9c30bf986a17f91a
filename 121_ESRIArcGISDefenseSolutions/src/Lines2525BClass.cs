/*
 * Declares the managed wrapper for a COM class that draws 2525B line symbols from features or
 * tactical elements, builds sample elements, and saves its settings to streams. No member has a
 * managed body. The runtime sends each call to the COM object created from the class's Guid,
 * through the interface that declares the member. Persistence, rendering, caching and
 * symbol-definition access all run on that one native instance, so any settings changed through
 * one interface are the ones the others see.
 */
namespace ESRI.ArcGIS.DefenseSolutions {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;

    using ESRI.ArcGIS.GlobeCore;
    using ESRI.ArcGIS.DataSourcesRaster;


    /// <summary>
    /// With ComImport and the Guid attribute, writing new Lines2525BClass() makes the runtime
    /// create the native object from that CLSID. ClassInterfaceType.None means COM sees only the
    /// listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6B1053E6-C07B-4849-B427-4B1245678E07")]
    public class Lines2525BClass : Lines2525B, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, ILines2525B, IRendererInfo, ITacticalGraphicRenderer2, IClassID {
        /// <summary>
        /// Comes from IPersist, which IPersistStream extends. It returns the same CLSID that a
        /// saved stream records so the object can be recreated when loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// This overload reads from an IStream. The IVariantStream overload below reads the
        /// IPersistVariant format, and the argument's type decides which one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Following the IPersistStream convention, a nonzero fClearDirty asks the object to reset
        /// its dirty state once the save succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gives the upper bound of bytes Save may write, so a caller can size a stream before
        /// saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Public accessor for the same value the explicit IPersistVariant.ID property returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        /// <summary>
        /// Adds the graphic for one feature to DisplayList. RenderCursor does the same for every
        /// feature the cursor yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        /// <summary>
        /// Returns the cached graphic for a feature on the given display instead of drawing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        /// <summary>
        /// Builds an element from the given affiliation, echelon and graphic definition.
        /// ReferenceBounds and Location place it, and HasZ says whether its geometry carries
        /// heights.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

        /// <summary>
        /// These three properties are explicit implementations, so they can be reached only through
        /// a reference typed as ITacticalGraphicRenderer2, for example after a cast.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Because it is explicit, a call through an ITacticalGraphicRenderer2 reference goes here.
        /// A call through the class or through ITacticalGraphicRenderer goes to the public method
        /// of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Guid GetCLSID();
        /// <summary>
        /// The BStr marshalling turns the returned COM string into a managed string and frees the
        /// native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only. It exposes the set of graphic definitions the renderer knows, which can serve
        /// as the GraphicDef argument of ReturnSampleElement.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
