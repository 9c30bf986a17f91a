/*
 * Exposes a native COM graphic element as a managed class. Every member forwards to the native
 * object, and this element can hold and index other IElement objects. Constructing the class
 * creates the COM object registered under the CLSID given on it. Each extern member marked
 * InternalCall is dispatched by the runtime through the matching COM interface, so no managed code
 * or managed state exists here. Members declared explicitly can be reached only through a
 * reference of that interface type. Public virtual members serve callers holding the class and any
 * implemented interface that declares a matching member without an explicit implementation. All of
 * them act on the one native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComImport together with Guid makes `new GroupElementClass()` create the COM coclass with
    /// this CLSID, and FCanCreate marks it creatable. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients see only the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("803577D2-F8A3-11D0-83AF-080009B996CC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GroupElementClass : GroupElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IGroupElement, IGroupElement2, IGroupElement3, IGraphicElement, IBoundsProperties, IFrameElement, IFrameDraw, IFrameProperties, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, IGraphicsContainerProperty, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// This explicit IFrameElement.Border has no MarshalAs, so default interface marshaling
        /// applies. The IFrameProperties.Border declared further down is a separate explicit member
        /// reached through the other interface.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from any native call here is raised as
        /// a managed exception rather than returned. Both arguments are [In] interface pointers and
        /// the method returns nothing, so any result reaches the caller only through the envelope
        /// object it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        /// <summary>
        /// As with QueryBounds, the polygon is passed [In] to a void method, so the caller supplies
        /// the polygon object and reads it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);

        /// <summary>
        /// The COM boolean result is marshaled to a managed bool, and x, y and Tolerance are passed
        /// by value as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// Draw, DrawBackground, DrawDraftMode and DrawForeground all take a display followed by a
        /// cancel tracker, both as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// Activate and Deactivate act on the same native object. No managed field records which of
        /// them was called last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// IElementProperties2 and IElementProperties3 each get their own explicit Name, Type,
        /// AutoTransform and CustomProperty, so a caller must cast to the interface it wants.
        /// Strings cross as BSTR in both directions.
        /// </summary>
        extern string IElementProperties2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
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
        /// UnmanagedType.Struct marshals the object as a VARIANT. A value whose managed type has no
        /// VARIANT mapping fails when marshaled, before reaching native code.
        /// </summary>
        extern object IElementProperties2.CustomProperty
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
        /// Calls made through IElementProperties3 bind to the explicit CanRotate below, not to this
        /// public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        extern string IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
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
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();

        /// <summary>
        /// Among the property interfaces here, ReferenceScale appears only on IElementProperties3.
        /// It is therefore reachable only after casting to that interface.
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
        /// Calls made through IGroupElement2 or IGroupElement3 bind to their own explicit
        /// AddElement, DeleteElement and ClearElements, not to these public ones. Every path still
        /// reaches the same native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearElements();

        /// <summary>
        /// Both accessors pass an IEnumElement as an interface pointer, so the setter hands the
        /// enumerator object itself to native code.
        /// </summary>
        extern IEnumElement IGroupElement2.Elements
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
        /// ElementCount has only a getter on every group interface in this class. IGroupElement's
        /// version is declared near the end.
        /// </summary>
        extern int IGroupElement2.ElementCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The indexer has only a getter and takes Index by value. An index the native side rejects
        /// surfaces as an exception through its HRESULT.
        /// </summary>
        extern IElement IGroupElement2.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement2.AddElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement2.DeleteElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement2.ClearElements();

        /// <summary>
        /// Calls made through IGroupElement3 go to its explicit Refresh below rather than this
        /// public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        extern IEnumElement IGroupElement3.Elements
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern int IGroupElement3.ElementCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IElement IGroupElement3.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement3.AddElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement3.DeleteElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement3.ClearElements();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGroupElement3.Refresh();

        /// <summary>
        /// The existing element comes first and the replacement second, both as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceElement([In][MarshalAs(UnmanagedType.Interface)] IElement existingElement, [In][MarshalAs(UnmanagedType.Interface)] IElement newElement);

        /// <summary>
        /// These three share Draw's display-then-tracker parameter order. Here the tracker is named
        /// CancelTracker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBackground([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawDraftMode([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawForeground([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Move, Scale and Rotate pass their doubles by value without [In] attributes, which is the
        /// default for value types. Transform's Direction is an enum and goes as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);

        /// <summary>
        /// Applies, CanApply, get_Current and Apply take arbitrary COM objects as raw IUnknown
        /// pointers, so the managed signature places no type constraint on what is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// SpecialName marks get_Current as accessor-named, but it takes pUnk as an argument, so C#
        /// callers invoke it as an ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// GetClassID writes the CLSID into an out Guid, so the caller receives a copied value
        /// rather than a reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load and Save exchange persisted state through a caller-supplied IStream. Save's
        /// fClearDirty is an int flag passed as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size comes back only through the _ULARGE_INTEGER out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Clone returns an IClone reference from the native side. Assign, IsEqual and IsIdentical
        /// each take another IClone as [In] input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Serialize and Deserialize both work through a caller-supplied IXMLSerializeData object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        // IFrameProperties members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Background, like the Border line above it, is an explicit IFrameProperties member whose
        /// getter and setter both marshal an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Geometry and AnchorPoint are public, so they are reachable from the class and from any
        /// interface declaring them that has no explicit implementation here.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_Element is a public method taking Index by value. It is separate from the explicit
        /// indexers of IGroupElement2 and IGroupElement3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IElement get_Element(int Index);
        /// <summary>
        /// These IElementProperties strings carry no MarshalAs, so COM interop's default string
        /// marshaling, BSTR, applies.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int IGroupElement.ElementCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Locked is public, so it is callable directly on the class without a cast.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
