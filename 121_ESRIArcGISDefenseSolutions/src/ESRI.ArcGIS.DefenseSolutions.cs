/*
 * Declares .NET wrappers for three COM classes: one renders boundary and line tactical graphics,
 * and two are bracket leader line styles. Because each class is marked ComImport with a Guid,
 * creating it with new starts the COM object registered under that CLSID. Every member is an
 * extern InternalCall with no managed body, so the runtime passes each call to the COM object's
 * own implementation. The MarshalAs attributes control how arguments cross that boundary:
 * interfaces go as COM interface pointers, strings as BSTR, and the thumbnail target as an
 * IDispatch pointer. Each class can save its state in two ways: over an IStream or over an
 * IVariantStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{

    /// <summary>
    /// Use Boundaries2525B to graphically display 2525B Boundaries and Lines tactical graphics features.
    /// </summary>
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("71A7A0B0-0BE4-4BE5-B0CB-038AFFBF1B1D"),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class Boundaries2525BClass : Boundaries2525B, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IBoundaries2525B, IRendererInfo, ITacticalGraphicRenderer2, IClassID
    {
        /// <summary>
        /// Writes the CLSID through an out parameter, as IPersistStream expects. GetCLSID further
        /// down returns the same kind of value directly for IClassID callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads state from the stream. This is meant to consume what Save on an IStream wrote, so
        /// the two must stay in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int rather than a bool because it mirrors a COM BOOL: any nonzero
        /// value asks the object to clear its dirty state once the save is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports the largest number of bytes Save may write. The count comes back as a 64-bit
        /// unsigned structure, so callers can size a buffer before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Read-only property whose getter returns a UID marshalled as an interface pointer.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This overload takes an IVariantStream and so belongs to IPersistVariant. The compiler
        /// chooses between the two Load methods by the static type of the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        /// <summary>
        /// Checks a whole feature class, while CanRenderFeature below checks a single feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Returns nothing. Any drawing output goes through the passed Display and DisplayList
        /// objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Returns the ICachedGraphic for one feature on the given display, rather than drawing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Takes a feature cursor instead of a single feature, so one call covers every feature the
        /// cursor yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// This public member satisfies every implemented interface that declares this signature,
        /// except ITacticalGraphicRenderer2. Calls made through that interface reach its explicit
        /// member further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Takes an affiliation and an echelon from the 2525B enums, a graphic definition, a
        /// reference envelope, a location point and a HasZ flag, and returns a single
        /// ITacticalElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

        /// <summary>
        /// An explicit interface implementation, so TextSize can be read or set only through an
        /// ITacticalGraphicRenderer2 reference, not through a Boundaries2525BClass variable.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Like TextSize, this flag is visible only through ITacticalGraphicRenderer2.
        /// </summary>
        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The style travels as a COM interface pointer in both directions: the getter returns one
        /// and the setter passes one in.
        /// </summary>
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
        /// Same signature as the public GraphicByTacticalElement, but bound only to
        /// ITacticalGraphicRenderer2, so the COM object serves each interface separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In] [MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Returns the class GUID as a value instead of through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        /// <summary>
        /// The ProgID comes back as a BSTR and is turned into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Get-only, so the set of graphic definitions can be read but not replaced through this
        /// wrapper.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Implements a bracket leader line that is used to connect a lead point with a tactical graphic.
    ///  Use this class for leader lines that are sent as IMessageGraphic text on IMoleGraphicLayer and 
    /// OneWorld Map Client layers. For layers managing IFeatureClass polyline features, 
    /// use BracketLeaderStylePE to graphically display leaders.
    /// </summary>
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("4C13E588-DAA9-466A-A0B3-724D7CDDD1B9"),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class BracketLeaderStyleClass : BracketLeaderStyle, IBracketLeaderStyle, IGraphicLeaderStyle, IClone, IPersistVariant, IPersistStream, IClassID
    {
        /// <summary>
        /// The leader style for layers that take message graphic text, built on
        /// IBracketLeaderStyle. DrawThumbnail takes its picture control as a plain object
        /// marshalled as IDispatch, so only its dispatch interface reaches the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawThumbnail([In] [MarshalAs(UnmanagedType.IDispatch)] object PictureControl);

        /// <summary>
        /// Receives the display and the IGraphicLeader to build the bracket leader for. Nothing is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicLeader Leader);

        /// <summary>
        /// Clone returns IClone, so the caller must cast the result to reach the style interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Copies state from src into this existing object, unlike Clone, which makes a new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are two separate comparisons, each taking another IClone and
        /// returning a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IVariantStream persistence, kept alongside the IStream methods further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// IStream overload of Load, matching the IStream Save that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IClassID accessor, separate from GetClassID, which IPersistStream uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }

    /// <summary>
    /// Implements a bracket leader line that is used to connect a lead point with a tactical graphic.
    /// Use this class when creating IFeatureClass polyline features.
    /// </summary>
    [
    ComImport,
    Guid("7232B756-F176-49C2-8EDF-A8C810274360"),
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class BracketLeaderStylePEClass : BracketLeaderStylePE, IBracketLeaderStylePE, IGraphicLeaderStyle, IClone, IPersistVariant, IPersistStream, IClassID
    {
        /// <summary>
        /// The polyline feature class counterpart of the class above, with the same member set. The
        /// two differ in CLSID and in implementing IBracketLeaderStylePE instead of
        /// IBracketLeaderStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawThumbnail([In] [MarshalAs(UnmanagedType.IDispatch)] object PictureControl);

        /// <summary>
        /// Same Construct contract as the other bracket leader style: a display plus an
        /// IGraphicLeader, with nothing returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicLeader Leader);

        /// <summary>
        /// Returns IClone, so the result needs a cast back to a style interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Load and Save on an IVariantStream form the IPersistVariant pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty uses COM BOOL semantics, where any nonzero value clears the dirty state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports the maximum size of a save as a 64-bit unsigned byte count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        /// <summary>
        /// Returned as a BSTR and marshalled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
