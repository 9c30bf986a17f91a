/*
 * Declares managed wrappers for four COM classes: two property objects whose methods handle label
 * strings, a margin snap and a marker graphic element. Each class is marked ComImport with a CLSID
 * Guid, so constructing one with new asks COM to create the registered object. Every extern
 * InternalCall member is then dispatched by the runtime to that object through the vtable of the
 * interface the member implements. Nothing is stored on the managed side; all state lives in the
 * COM object. None of the members uses PreserveSig, so a failing HRESULT comes back as a
 * COMException rather than a return code.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// listed interfaces, and managed callers usually cast to the interface they need.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("20664808-A8C2-C1D1-ACDC-1708F95C7321"), ComImport]
    public class BelvatroOverposterPropertiesClass : BelvatroOverposterProperties, IBelvatroOverposterProperties, IBelvatroOverposterProperties2, IOverposterProperties, IOverposterOptions, IOverposterOptions2, IPersistStream, IClone, ILicensedComponent, ISupportErrorInfo
    {
        /// <summary>
        /// The result comes back through two out parameters rather than a return value, so the flag
        /// and the output string arrive together from one call. labelOut is received as a BSTR and
        /// copied into a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateLabel([In, MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties Layerprops, [In, MarshalAs(UnmanagedType.BStr)] string labelIn, out bool translated, [MarshalAs(UnmanagedType.BStr)] out string labelOut);
        /// <summary>
        /// Has the same shape as TranslateLabel plus the forceStack input, and stacked is reported
        /// alongside labelOut from the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StackLabel([In, MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties Layerprops, [In] bool forceStack, [In, MarshalAs(UnmanagedType.BStr)] string labelIn, out bool stacked, [MarshalAs(UnmanagedType.BStr)] out string labelOut);
        /// <summary>
        /// Under the IPersist contract this reports the class identifier that a persistence host
        /// records ahead of the saved data, so the host can recreate this class before calling
        /// Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads state from the stream at its current position, so the stream must be positioned
        /// where the matching Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int: any nonzero value, such as 1, asks the object
        /// to clear its dirty flag after writing, and 0 leaves it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as a 64-bit unsigned count in
        /// _ULARGE_INTEGER, so a caller can size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The new object arrives typed as IClone, so the caller must cast it to this class or to
        /// another interface to reach the rest of its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// riid is passed by reference because the COM signature takes a pointer to the interface
        /// GUID rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Only persistence through IPersistStream and copying through IClone are declared here; the
    /// class's own property interfaces are reached by casting.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("20664808-BBA1-CCD2-8967-F453C9ED732A"), ComImport]
    public class BelvatroRotationPropertiesClass : BelvatroRotationProperties, IBelvatroRotationProperties, IBelvatroRotationProperties2, IPersistStream, IClone
    {
        /// <summary>
        /// Each class reports its own CLSID, so a stream saved from this object is reloaded into
        /// this class and not into the overposter class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// As in the class above, a nonzero fClearDirty clears the dirty flag after writing and 0
        /// keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// The class implements two snap interfaces plus IPersist, which only identifies the class and
    /// carries no stream methods, so this object has no Load or Save here.
    /// </summary>
    [Guid("FC27FAB2-DB88-11D1-8778-0000F8751720"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class MarginSnapClass : MarginSnap, IPageLayoutSnap, IGraphicSnap, IPersist
    {
        /// <summary>
        /// A public member serves any listed interface whose matching member has no explicit
        /// implementation; IGraphicSnap has explicit SnapX and SnapY below, so calls through an
        /// IGraphicSnap reference never reach these public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapX([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapY([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);

        /// <summary>
        /// Name is reachable only through an IPageLayoutSnap or IGraphicSnap reference.
        /// </summary>
        extern string IPageLayoutSnap.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The two Name getters are dispatched through different interface vtable slots, so reading
        /// Name through IPageLayoutSnap and through IGraphicSnap are independent calls.
        /// </summary>
        extern string IGraphicSnap.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Calling SnapX on a MarginSnapClass reference goes to the public member; only a reference
        /// typed as IGraphicSnap reaches this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicSnap.SnapX([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicSnap.SnapY([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        /// <summary>
        /// Comes from IPersist, which lets a host record which class to recreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// The versioned interfaces IElementProperties, IElementProperties2 and IElementProperties3
    /// each declare Name, Type and CustomProperty. Each version therefore gets its own explicit
    /// property, and the interface the caller holds decides which vtable slot is called.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("530FD712-EF0C-11D0-83A0-080009B996CC"), ComImport]
    public class MarkerElementClass : MarkerElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IMarkerElement, IGraphicElement, IBoundsProperties, ITransform2D, IPropertySupport, IPersistStream, IClone, IXMLSerialize
    {
        /// <summary>
        /// Nothing is returned, so the result can come back only through the Bounds object the
        /// caller passes in, and a caller can reuse one envelope across calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        /// <summary>
        /// As with QueryBounds, the outline arrives only through the caller-supplied polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon outline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// Strings cross as BSTR in both directions; a null managed string marshals as a null BSTR.
        /// </summary>
        extern string IElementProperties2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IElementProperties2.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT, so only values convertible to a
        /// VARIANT, such as numbers, strings, COM objects or null, can be stored; other types fail
        /// while being marshalled.
        /// </summary>
        extern object IElementProperties2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The public CanRotate serves whichever listed interface declares CanRotate without an
        /// explicit implementation; IElementProperties3 calls go to the explicit one below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        extern string IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IElementProperties3.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern object IElementProperties3.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();

        /// <summary>
        /// ReferenceScale appears only on IElementProperties3, so it is reachable only after
        /// casting to that interface.
        /// </summary>
        extern double IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// These ITransform2D members carry no [In] attribute, which for by-value parameters is the
        /// default direction anyway.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
        /// <summary>
        /// Direction crosses as its underlying integer value, and Transformation as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        /// <summary>
        /// Applies and CanApply take any COM object as a bare IUnknown, so callers can pass objects
        /// of any interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// get_Current is the getter of an indexed COM property keyed by pUnk. C# cannot declare a
        /// named indexed property, so it appears as a method flagged SpecialName and is called as
        /// get_Current(obj).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The result comes back as a bare IUnknown wrapped in object, so the caller must cast it
        /// to the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// IPersistStream members follow the same rules as in the classes above, including the
        /// nonzero-means-clear fClearDirty flag on Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// This Serialize and Deserialize pair offers XML persistence through the IXMLSerializeData
        /// object alongside the binary stream persistence above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Geometry is typed only as IGeometry, so the declaration itself does not limit which
        /// geometry kinds can be assigned.
        /// </summary>
        public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Symbol is typed as IMarkerSymbol, so only marker symbols can be assigned.
        /// </summary>
        public virtual extern IMarkerSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The first-version IElementProperties members are written on one line each but marshal in
        /// the same way as the versioned ones: Name and Type as BSTR, and CustomProperty as a
        /// VARIANT.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Locked is a plain bool property forwarded to the COM object like the others; the
        /// declaration puts no rules on setting it.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
