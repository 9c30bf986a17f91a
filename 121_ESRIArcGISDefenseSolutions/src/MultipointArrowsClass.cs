/*
 * Wraps a COM renderer for multipoint arrow tactical graphics, exposing persistence, feature and
 * tactical-element rendering, sample-element construction and class identity. Every member is an
 * extern InternalCall stub forwarded through COM interop, and no fields are declared, so all state
 * lives in the native object. There are two persistence paths: IPersistStream Load/Save over an
 * IStream and IPersistVariant Load/Save over an IVariantStream, told apart only by parameter type.
 * The ITacticalGraphicRenderer2 members are implemented explicitly, so a caller can reach them
 * only through a reference of that interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// ComImport with this Guid makes construction create the registered COM class.
    /// ClassInterfaceType.None generates no class interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("69009C6D-07C0-48A3-AACF-A3AD15F272A5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MultipointArrowsClass : MultipointArrows, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IMultipointArrows, IRendererInfo, ITacticalGraphicRenderer2, IClassID
    {
        /// <summary>
        /// GetClassID lets whatever holds a stored stream recreate this class before it calls the
        /// IStream Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Overloaded with the IVariantStream Load below. The static type of the argument selects
        /// the overload, so the stream has to be typed as IStream or IVariantStream explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty clears the dirty state after writing, as in the COM IPersistStream
        /// contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersistVariant identity that lets variant-stream readers recognize the object type.
        /// Only a getter is declared.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        /// <summary>
        /// Tests a whole feature class, whereas CanRenderFeature tests a single feature. Both
        /// return a bool answered by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Draws one feature to Display and also takes DisplayList, the ICacheRenderer list that
        /// goes with the drawing. RenderCursor takes a feature cursor in place of a single feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Returns an ICachedGraphic for the feature instead of drawing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Public version of the tactical-element lookup. The explicit ITacticalGraphicRenderer2
        /// version below fills that interface's slot, so a call through that interface binds there
        /// and not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Builds a sample tactical element from an affiliation, echelon and graphic definition,
        /// placed at Location within ReferenceBounds. HasZ says whether its geometry carries z
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

        /// <summary>
        /// Explicit interface property, hidden on a variable typed MultipointArrowsClass. Cast to
        /// ITacticalGraphicRenderer2 to read or set it, and do the same for UsesAffiliationColor
        /// and Style below.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Same signature as the public method but bound to the ITacticalGraphicRenderer2 slot.
        /// Both are extern, so the interface a caller goes through decides which slot the call
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// IClassID members: the CLSID as a Guid and the ProgID as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Read-only ISet of graphic definitions. Only a getter is declared, so the set cannot be
        /// replaced through this property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
