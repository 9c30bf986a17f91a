/*
 * Wraps a second COM renderer class whose member list matches FSAreas2525BClass and differs only
 * in its class identifier and the FSAreasChange1 and IFSAreasChange1 interface names. Every member
 * is an extern InternalCall declaration, so each call goes through COM interop to the native
 * object created for this Guid. Settings move through the IStream or IVariantStream persistence
 * overloads. Features, cursors and tactical elements are tested and drawn through the rendering
 * members. Failing HRESULTs surface as exceptions because PreserveSig is never applied.
 */
using System;
using ESRI.ArcGIS.Geometry;
using Geometry = ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;


/// <summary>
/// Renderer for 2525B areas
/// </summary>

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// The attribute order differs from the sibling class but has no effect; ComImport, FCanCreate
    /// and ClassInterfaceType.None together make this a creatable COM wrapper that exposes no
    /// generated class interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EC4E3364-B92C-463A-AEB6-F09C905239EB")]
    public class FSAreasChange1Class : FSAreasChange1, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IFSAreasChange1, IRendererInfo, ITacticalGraphicRenderer2, IClassID
    {
        /// <summary>
        /// Supplies the class identifier a persistence container stores so it can recreate this
        /// object before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// IPersistStream loading; the stream must hold data written by the matching Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty, such as 1, asks the object to reset its dirty state once the
        /// write succeeds, while 0 keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size reported in pcbSize is an upper bound for Save, for use when preparing the
        /// target stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The getter returns a UID interface, and there is no way to set the identifier through
        /// this property.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Chosen over the IStream overload whenever the argument is an IVariantStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        /// <summary>
        /// Whole-class test; per-feature checks go through CanRenderFeature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Produces no return value; GraphicByFeature is the member that hands back the
        /// ICachedGraphic for a feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Hands a whole IFeatureCursor to the native renderer in one call, together with the
        /// display and display list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Reached when the call is made through the class type; calls through
        /// ITacticalGraphicRenderer2 go to the explicit declaration below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Creates a tactical element from affiliation, echelon and graphic definition, with
        /// bounds, location and the HasZ flag passed alongside.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

        /// <summary>
        /// Like UsesAffiliationColor and Style, this property is hidden from the class type and is
        /// visible only through an ITacticalGraphicRenderer2 reference.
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
        /// Explicit twin of the public GraphicByTacticalElement, so code holding an
        /// ITacticalGraphicRenderer2 lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Returns the class identity as a Guid, while GetProgID returns it as a string marshalled
        /// from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// The graphic definition set is exposed read-only as an esriSystem ISet.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
