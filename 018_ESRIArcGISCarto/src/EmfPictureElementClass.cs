/*
 * Exposes a COM picture element to managed code. The class has no managed bodies or fields: every
 * member is an extern marked InternalCall, so the runtime forwards each call through COM to the
 * native object created under the class Guid, and any state lives there. Callers cast an instance
 * to one of the listed interfaces. Explicitly implemented members are reached only through their
 * named interface. A public virtual member serves every listed interface that declares the same
 * signature without its own explicit binding. No member uses PreserveSig, so a failing HRESULT
 * from the native side surfaces as an exception rather than a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComImport with this Guid makes new create the native coclass through COM activation.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// listed interfaces, and FCanCreate marks the type as creatable.
    /// </summary>
    [Guid("827B9A90-C067-11D2-9F22-00C04F6BC8DD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EmfPictureElementClass : EmfPictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ITransform2D, IPropertySupport, IPersistStream, IClone
    {
        /// <summary>
        /// Bound only to IFrameElement; IFrameProperties has its own explicit Border further down,
        /// so the accessor that runs depends on which interface the caller casts to.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        #region Element Members

        /// <summary>
        /// The method returns nothing, so the result comes back through the passed envelope, and
        /// the caller has to supply an existing instance for the native side to fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        /// <summary>
        /// Works like QueryBounds: the outline is written into the caller-supplied polygon, not
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygon outline);
        /// <summary>
        /// All three doubles cross by value, and the native answer comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest(
            [In] double x,
            [In] double y,
            [In] double Tolerance);
        /// <summary>
        /// Both arguments cross as COM interface pointers; TrackCancel is passed straight through,
        /// with no managed check on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Activate and Deactivate are separate native calls, and nothing in this class tracks
        /// whether the element is active, so pairing them is the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// BStr marshalling moves the string as a BSTR in both directions. This Name is bound only
        /// to IElementProperties2; the same-named members of IElementProperties and
        /// IElementProperties3 are separate explicit implementations.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A string property that is unrelated to System.Type, marshalled as a BSTR like Name.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// With no MarshalAs, the bool uses the default COM interop marshalling for bool, which is
        /// VARIANT_BOOL.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IElementProperties2.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// MarshalAs Struct moves the value as a VARIANT, so it can hold numbers, strings or
        /// interface pointers. A managed object with no VARIANT form fails to marshal.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Public, so it serves any listed interface that declares CanRotate without an explicit
        /// binding here. IElementProperties3 has its own explicit CanRotate below, which is the one
        /// called through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        /// <summary>
        /// IElementProperties3 repeats the members of IElementProperties2 with explicit bindings of
        /// its own. Each interface's slot is therefore wired separately, although all of them
        /// forward to this same instance.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ESRI.ArcGIS.Carto.IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IElementProperties3.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern object ESRI.ArcGIS.Carto.IElementProperties3.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IElementProperties3.CanRotate();

        /// <summary>
        /// The only member that IElementProperties3 adds over version 2; the double crosses by
        /// value in both directions.
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Background, draft and foreground drawing are three independent native calls. Nothing
        /// here enforces the order in which a caller issues them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBackground(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawDraftMode(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawForeground(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// The file name crosses as a BSTR. IPictureElement2 through 5 each bind their own explicit
        /// ImportPictureFromFile below, so this public one serves only listed interfaces that have
        /// no explicit binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPictureFromFile(
            [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Getter only, so it is read-only through IPictureElement2. The same holds for Filter and
        /// PictureAspectRatio below.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement2.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement2.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement2.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Readable and writable, like SavePictureInDocument below; each value crosses as a COM
        /// bool.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement2.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement2.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit binding for IPictureElement2; the public ImportPictureFromFile above is not
        /// used through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement2.ImportPictureFromFile(
            [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Both doubles are ref with In and Out, so C# requires the caller to assign them before
        /// the call, and the values the native side writes back land in the same variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryIntrinsicSize(
            [In, Out] ref double widthPoints,
            [In, Out] ref double heightPoints);
        /// <summary>
        /// IPictureElement3 repeats the IPictureElement2 members through its own explicit slots and
        /// adds IsVector and an explicit QueryIntrinsicSize.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement3.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement3.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement3.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement3.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement3.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement3.ImportPictureFromFile(
            [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Explicit copy for IPictureElement3 with the same ref In/Out contract as the public
        /// QueryIntrinsicSize; the caller's variables must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement3.QueryIntrinsicSize(
            [In, Out] ref double widthPoints,
            [In, Out] ref double heightPoints);
        /// <summary>
        /// Read-only bool, first offered in IPictureElement3 and repeated in versions 4 and 5.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement3.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IPictureElement4 repeats the version 3 members and adds Handle.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement4.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement4.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement4.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement4.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement4.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement4.ImportPictureFromFile(
            [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement4.QueryIntrinsicSize(
            [In, Out] ref double widthPoints,
            [In, Out] ref double heightPoints);
        extern bool ESRI.ArcGIS.Carto.IPictureElement4.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the OLE_HANDLE type name as metadata and does not change
        /// marshalling, so the handle arrives as a plain 32-bit int.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Carto.IPictureElement4.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// IPictureElement5 repeats the version 4 members and adds a writable Path.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement5.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement5.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement5.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement5.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement5.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement5.ImportPictureFromFile(
            [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement5.QueryIntrinsicSize(
            [In, Out] ref double widthPoints,
            [In, Out] ref double heightPoints);
        extern bool ESRI.ArcGIS.Carto.IPictureElement5.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Carto.IPictureElement5.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// The only writable string among the picture members; it crosses as a BSTR in both
        /// directions.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement5.Path
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The argument is marshalled as a VARIANT, so the managed value must have a VARIANT form
        /// or the call fails before reaching the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromVariant(
            [In, MarshalAs(UnmanagedType.Struct)] object v);
        /// <summary>
        /// Takes an OLE picture through the stdole IPictureDisp interface pointer, as an
        /// alternative to importing from a file name or a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPicture(
            [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);

        #endregion

        #region ITransform2D Members

        /// <summary>
        /// The two offsets are plain doubles passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        /// <summary>
        /// The line crosses as an interface pointer; interface parameters default to the In
        /// direction, so the same direction applies without an explicit In attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector(
            [MarshalAs(UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Origin crosses as an IPoint pointer, and sx and sy are separate doubles, so the two axes
        /// can be given different factors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale(
            [MarshalAs(UnmanagedType.Interface)] IPoint Origin,
            double sx,
            double sy);
        /// <summary>
        /// The angle is passed unchanged as a double; this class applies no unit conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate(
            [MarshalAs(UnmanagedType.Interface)] IPoint Origin,
            double rotationAngle);
        /// <summary>
        /// The esriTransformDirection value crosses as its underlying integer, and the
        /// transformation crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(
            esriTransformDirection Direction,
            [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        #endregion

        #region IPropertySupport Members

        /// <summary>
        /// Applies and CanApply take the argument as a raw IUnknown pointer, so any COM-callable
        /// object can be offered and the native side gives a bool answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies(
            [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply(
            [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Marked SpecialName in the shape of an indexed property getter. Because it takes an
        /// argument, C# callers still invoke it as the method get_Current(pUnk).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current(
            [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Both the argument and the result cross as IUnknown, so the caller casts the returned
        /// object to whatever interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply(
            [In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

        #endregion

        #region IPersistStream Members

        /// <summary>
        /// The out Guid is written by the native side, so the caller does not need to initialize
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save take the esriSystem IStream, not the
        /// System.Runtime.InteropServices.ComTypes one, so a stream from that namespace has to be
        /// wrapped or obtained as the esriSystem type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool. As IPersistStream defines, a nonzero value
        /// asks the object to clear its dirty state once it has written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm,
            [In] int fClearDirty);
        /// <summary>
        /// The size comes back in the esriSystem _ULARGE_INTEGER struct through an out parameter,
        /// so it needs no initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region IClone Members

        /// <summary>
        /// Returns the copy typed as IClone, so callers cast it to the element interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// The source crosses as an IClone pointer, and Assign returns nothing, so the result is
        /// visible only on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical both return a COM bool from the native comparison with other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [In, MarshalAs(UnmanagedType.Interface)] IClone other);

        #endregion

        // IFrameProperties members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Explicit IFrameProperties binding, separate from the IFrameElement one at the top of the
        /// class.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public, so it serves every listed interface that declares a Geometry property of type
        /// IGeometry.
        /// </summary>
        public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The enum crosses as its underlying integer value.
        /// </summary>
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IElementProperties gets its own Name and Type slots, separate from the version 2 and 3
        /// ones above. Default string marshalling for COM interop is BSTR, so these strings cross
        /// the same way as the explicitly marked ones.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Marshalled as a VARIANT, just like the CustomProperty members of IElementProperties2 and
        /// IElementProperties3.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Binds SavePictureInDocument for the base IPictureElement interface; versions 2 through 5
        /// each have their own slot above.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Public, so it serves any listed interface that declares a Locked bool without an
        /// explicit binding.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
