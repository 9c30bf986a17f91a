/*
 * Declares a COM-imported wrapper class with no managed bodies. Every method and property accessor
 * is marked InternalCall, so the runtime passes each call through to the COM object created for
 * the class GUID. The interfaces listed on the class cover persistence, rendering, building
 * tactical elements, graphic-definition lookup and class identification. Managed code enforces no
 * order of calls, and any state, such as text size, style or the dirty flag, is kept inside the
 * COM object rather than in managed fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// ComImport with this Guid makes `new` create the COM object by that class ID.
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// implemented interfaces. FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1890A354-62F3-411D-A67E-E86C5E2F8A53")]
	public class METOCLinesChange1Class : METOCLinesChange1, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IMETOCLinesChange1, IRendererInfo, ITacticalGraphicRenderer2, IClassID
    {
        /// <summary>
        /// Start of the IPersistStream members. GetClassID reports the CLSID needed to recreate the
        /// object when it is loaded back from a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Under the IPersistStream contract, a nonzero fClearDirty asks the object to reset its
        /// dirty flag after writing, and zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as an unsigned 64-bit value in the
        /// _ULARGE_INTEGER structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersistVariant identity: the returned UID names the class, so a variant stream can
        /// create the right object before the Load overload below reads it back.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Each draw call takes the target display and a display list along with the feature. The
        /// feature is passed as a raw interface pointer, and no managed-side checks happen before
        /// the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Takes an IFeatureCursor where RenderFeature takes a single IFeature, and uses the same
        /// display and display-list arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Builds a tactical element from affiliation and echelon enum values, a graphic
        /// definition, a reference envelope and a location point. HasZ is marshalled as a plain
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

        /// <summary>
        /// These are explicit ITacticalGraphicRenderer2 members. TextSize, UsesAffiliationColor and
        /// Style can be read or set only through an ITacticalGraphicRenderer2 reference, not
        /// through the class type.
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
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Calls made through ITacticalGraphicRenderer2 reach this explicit method, while the
        /// public method with the same signature above serves the other interface. Both forward to
        /// COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// IClassID members return the class GUID and the ProgID. The ProgID comes back as a BSTR
        /// and is marshalled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Read-only set exposed through IGraphicDefSet. Its contents come from the COM object, and
        /// the managed side has no setter.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
