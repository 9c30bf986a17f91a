/*
 * Declares three COM-imported classes that give managed code a creatable handle on native
 * grid-label, frame-element and geo-image-description objects. Each is marked ComImport, so
 * constructing one with new activates the native class named by its Guid attribute. Every member
 * is an extern InternalCall, and the runtime forwards each call to the matching native interface
 * method, so no managed fields or logic live here. Public virtual members satisfy any listed
 * interface with a matching signature, while explicitly implemented members are reachable only
 * through a cast to that interface. All three classes expose IPersistStream, so their state
 * round-trips through Load and Save on an IStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Managed face of a native grid-label class, creatable with new because of FCanCreate.
    /// ClassInterface None means no automatic class interface is generated, so callers work through
    /// the listed interfaces or the public members below. IGridLabel2 members are written
    /// explicitly, so they keep their own slots even where a public member has the same signature.
    /// </summary>
    [
        ComImport,
        Guid("CE41C507-9DF9-11D2-AADE-000000000000"),
        TypeLibType(TypeLibTypeFlags.FCanCreate),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class FormattedGridLabelClass : FormattedGridLabel, IGridLabel, IGridLabel2, IFormattedGridLabel, IGridLabelExport, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Label alignment is a property that takes an axis argument, which C# cannot express as a
        /// named property, so its accessors appear as get_/set_ methods; the getter returns the
        /// bool held for the given axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);

        /// <summary>
        /// Setter half of the axis-indexed property: the axis comes first and the new bool second,
        /// matching the native parameter order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);

        /// <summary>
        /// Returns nothing, so the measured extent comes back only through the caller-supplied
        /// Extent envelope. Calls made through the class type reach this public member, whereas a
        /// cast to IGridLabel2 reaches the explicit QueryTextExtent further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        /// <summary>
        /// Shares its first four parameters with QueryTextExtent, so the same value, point, axis
        /// and display can be passed to both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// Takes a device-context handle as an int aliased to OLE_HANDLE and a tagRECT passed by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

        #region "IGridLabel2 Members"

        /// <summary>
        /// Read-only string returned as a BSTR and turned into a managed string by the marshaler;
        /// only a cast to IGridLabel2 reaches it.
        /// </summary>
        extern string IGridLabel2.DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only bool indexer keyed by an IMapGrid passed as an interface pointer; it has no
        /// public counterpart, so it is read as ((IGridLabel2)label)[grid].
        /// </summary>
        extern bool IGridLabel2.this[[In, MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as a raw IUnknown in both directions, so any COM object can be passed in, and
        /// the getter returns an untyped object that callers must cast to the interface they need.
        /// </summary>
        extern object IGridLabel2.EditObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// Font crosses the boundary as the OLE font interface stdole.IFontDisp, as the
        /// ComAliasName attributes record on the property, getter and setter.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IGridLabel2.Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }

        extern ESRI.ArcGIS.Display.IColor IGridLabel2.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double IGridLabel2.LabelOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit twin of the public QueryTextExtent, called when the object is used through
        /// IGridLabel2; it too reports its result only through the Extent argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        /// <summary>
        /// Explicit IGridLabel2 versions of Draw and Preview; calls made through the class type
        /// bind to the public members instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

        #endregion

        /// <summary>
        /// Takes the same four inputs as Draw and returns the result as an IElement interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement CreateElement([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        #region "IPersistStream Members"

        /// <summary>
        /// Writes the class identifier through an out Guid, which a stream reader needs in order to
        /// recreate this class before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads state from the given IStream at its current position; the data is expected in the
        /// layout written by Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int used as a COM BOOL: a nonzero value asks the object to reset its
        /// dirty state after writing, and zero leaves it as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports through an out _ULARGE_INTEGER the most bytes Save may need, which a caller can
        /// use to size the stream beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion
    }

    /// <summary>
    /// Managed face of a native frame element, listing thirteen interfaces. Where two interfaces
    /// declare the same member, as with Border on IFrameElement and IFrameProperties or Name and
    /// Type on the element-property interfaces, each has its own explicit implementation, so the
    /// interface used in the cast decides which native slot is called.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        TypeLibType(TypeLibTypeFlags.FCanCreate),
        Guid("E01BA2C5-24B2-11D3-B8AA-00600802E603")
    ]
    public class FrameElementClass : FrameElement, ESRI.ArcGIS.Carto.IElement, ESRI.ArcGIS.Carto.IElementProperties, ESRI.ArcGIS.Carto.IElementProperties2, ESRI.ArcGIS.Carto.IElementProperties3, ESRI.ArcGIS.Carto.IGraphicElement, ESRI.ArcGIS.Carto.IBoundsProperties, ESRI.ArcGIS.Carto.IFrameElement, ESRI.ArcGIS.Carto.IFrameDraw, ESRI.ArcGIS.Carto.IFrameProperties, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Border as seen through IFrameElement. The IFrameProperties.Border declared further down
        /// is a separate slot and adds explicit interface marshaling attributes.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Both arguments are inputs and the method returns void, so the bounds come back in the
        /// caller's Bounds envelope; QueryOutline below fills the caller's polygon the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);

        /// <summary>
        /// Takes a point and a tolerance as doubles and returns the native answer as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// The IDisplay and ITrackCancel pair taken here is the same pair passed to DrawBackground,
        /// DrawDraftMode and DrawForeground below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        #region "IElementProperties2 Members"

        /// <summary>
        /// Name, Type, AutoTransform and CustomProperty are declared here for IElementProperties2
        /// and again for IElementProperties3, and Name, Type and CustomProperty once more for
        /// IElementProperties. Each copy is explicit, so reading Name through one interface calls a
        /// different native slot than reading it through another.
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
        /// Marshaled as a VARIANT (UnmanagedType.Struct), so any value a VARIANT can hold, such as
        /// an int or a string, passes as a managed object.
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
        /// Public, so it serves any listed interface with a matching CanRotate that is not written
        /// explicitly; IElementProperties3 has its own explicit CanRotate below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        #endregion

        #region "IElementProperties3 Members"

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
        /// ReferenceScale appears only on IElementProperties3 among the property interfaces here,
        /// so reading or setting it needs a cast to that interface.
        /// </summary>
        extern double IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        #endregion

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Move, MoveVector, Scale, Rotate and Transform carry no [In] attributes, so default
        /// marshaling applies: the doubles go by value and the geometry arguments as interface
        /// pointers.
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
        /// Applies, CanApply, get_Current and Apply all pass objects as raw IUnknown, so any COM
        /// object is accepted and results come back as untyped objects that callers cast.
        /// get_Current is a parameterized property getter written in method form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

        #region "IPersistStream Members"

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        /// <summary>
        /// Returns the new copy typed as IClone, so callers cast it back to IElement or another
        /// listed interface to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Assign takes its source as IClone; IsEqual and IsIdentical below compare against another
        /// IClone and return a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        // IFrameProperties members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Carto.IBackground ESRI.ArcGIS.Carto.IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Geometry is explicit on IElement, so reading or setting the element's IGeometry needs a
        /// cast to IElement.
        /// </summary>
        extern IGeometry IElement.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// AnchorPoint is an explicit IElementProperties3 member typed by esriAnchorPointEnum.
        /// </summary>
        extern esriAnchorPointEnum IElementProperties3.AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Locked is the only public property on this class, so it is readable on the class type
        /// and serves any listed interface that declares a bool Locked without an explicit
        /// implementation here.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Managed face of a native geo-image-description class exposing IGeoImageDescription plus
    /// persistence through IPersist, IPersistStream, IXMLSerialize and IXMLVersionSupport, so its
    /// state can be written either to a binary stream or as XML.
    /// </summary>
    [
        ComImport,
        TypeLibType(TypeLibTypeFlags.FCanCreate),
        Guid("BCAB28B5-2C1F-4951-8EE1-CD28B622E88C"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class GeoImageDescriptionClass : GeoImageDescription, ESRI.ArcGIS.Carto.IGeoImageDescription, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        #region "IPersist Members"

        /// <summary>
        /// The public GetClassID serves IPersist, while IPersistStream gets its own explicit
        /// GetClassID below; the interface a caller casts to picks the native slot, and both return
        /// the identifier through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        #endregion

        #region "IPersistStream Members"

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region "IXMLSerialize Members"

        /// <summary>
        /// Passes the IXMLSerializeData object as an interface pointer and returns nothing, so all
        /// output goes into that object; Deserialize below takes the same kind of object as its
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        #endregion

        #region "IXMLVersionSupport Members"

        /// <summary>
        /// Written as a get_ method, the accessor form of a property, and reachable on the class
        /// directly; the BSTR result is marshaled to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        #endregion
    }
}
