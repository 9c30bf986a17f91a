#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// Class implementation for 
    /// <see cref="DisplacementLinkElement" />
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("6E8F2D84-F96D-4E6A-9B5E-86389FCF1FFA")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DisplacementLinkElementClass : DisplacementLinkElement, IElement, IElementProperties, IElementProperties2, IDisplacementLinkElement, IGraphicElement, IBoundsProperties, ITransform2D, IPropertySupport, IElementEditVertices, ILineElement, IPersistStream, IClone {

        /// <summary>
        /// Both arguments are interface pointers marked In, and In governs only the pointer. The
        /// callee gets the caller's own envelope object, so any change it makes is to that object.
        /// The caller therefore supplies an existing envelope rather than receiving a new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Bounds);

        /// <summary>
        /// Works like QueryBounds but with a polygon the caller passes in. The method returns
        /// nothing, so whatever the call produces can only be seen through that same polygon
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPolygon Outline);

        /// <summary>
        /// X, Y and Tolerance pass by value as doubles. The bool result travels as a COM
        /// VARIANT_BOOL, the interop default for bool, and arrives as true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Tolerance);

        /// <summary>
        /// Takes the display to draw on and an ITrackCancel passed as a COM interface pointer.
        /// Because the method returns void and does not preserve the signature, a failing HRESULT
        /// from the native side surfaces as an exception rather than a status value; the same holds
        /// for every member here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel trackCancel);

        /// <summary>
        /// Only Activate receives a display; Deactivate below takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// Explicit implementation for IElementProperties2, reachable only through a reference of
        /// that interface type and not through the class. The string travels as a BSTR in both
        /// directions.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties2.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Uses the same BSTR marshalling as Name. Both accessors are bound, so the value can be
        /// read and written through IElementProperties2.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties2.Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool with no MarshalAs, so interop uses VARIANT_BOOL for it, as it does for HitTest.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IElementProperties2.AutoTransform {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct on an object means a COM VARIANT. The runtime converts the managed
        /// value to a VARIANT on set and back on get, so only values the marshaller can map to a
        /// VARIANT type can be stored, and null goes across as an empty VARIANT.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties2.CustomProperty {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns a VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        /// <summary>
        /// The offsets are plain doubles with no In attribute. Value types pass by value, so their
        /// default direction is already in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        /// <summary>
        /// Takes the shift as an ILine rather than two numbers. Parameters here and in Scale,
        /// Rotate and Transform lack the In attribute, which changes nothing for interface pointers
        /// passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine v);

        /// <summary>
        /// Origin is a point object, and the callee receives that same instance. sx and sy pass as
        /// two independent doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

        /// <summary>
        /// The signature does not fix a unit for RotationAngle; the value passes unchanged to the
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double RotationAngle);

        /// <summary>
        /// esriTransformDirection is an enum marshalled as its integer value. ComAliasName only
        /// records the type library name for tools and does not change marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation Transformation);

        /// <summary>
        /// pUnk and the other IPropertySupport arguments marshal as IUnknown, so any COM-visible
        /// object can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Uses the same argument marshalling as Applies, and the answer comes back as bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Returns an IUnknown that arrives as a plain object. The caller casts it to the interface
        /// it wants, and a cast to an interface the object lacks throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object NewObject);

        /// <summary>
        /// Returns an ISelectionTracker as a wrapped interface pointer. Each call goes to the
        /// native object, so nothing on the managed side caches the tracker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISelectionTracker GetMoveVerticesSelectionTracker();

        /// <summary>
        /// Writes the COM class ID through an out Guid rather than returning it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load and Save take an IStream interface pointer, so a managed stream has to be wrapped
        /// as an IStream before it can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int in the COM BOOL style: zero means false and any other value means
        /// true, so callers pass 1 or 0 rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        /// <summary>
        /// The size arrives in an _ULARGE_INTEGER structure through an out parameter rather than as
        /// a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the copy typed only as IClone, so callers cast it to reach the copy's other
        /// interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Takes the source as IClone. The signature accepts any IClone object, so whether a source
        /// of another class is accepted is decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical both take another IClone and return bool, and each is a separate
        /// native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        // Members of interfaces the class lists, as their declaring library has them.
        extern ESRI.ArcGIS.Geometry.IGeometry global::ESRI.ArcGIS.Carto.IElement.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These explicit IElementProperties members sit beside the IElementProperties2 ones above.
        /// Each binds to its own interface, so which one runs depends on the interface type of the
        /// caller's reference.
        /// </summary>
        extern string global::ESRI.ArcGIS.Carto.IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string global::ESRI.ArcGIS.Carto.IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_Current is declared as a method, not a property, and is reachable only through an
        /// IPropertySupport reference. Both its argument and its result marshal as IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        extern object global::ESRI.ArcGIS.esriSystem.IPropertySupport.get_Current([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Uses the same VARIANT marshalling as the IElementProperties2 CustomProperty above, here
        /// for IElementProperties.
        /// </summary>
        extern object global::ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Unlike the explicit members, Locked is public virtual, so it can be read and set
        /// directly on the class.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
