/*
 * Wraps COM classes so managed code can pass points to feedback objects and get geometries back,
 * map a geometry onto an output device, and step through positions along a text path. Each class
 * has ComImport and a Guid, so creating it with new asks COM for the class with that GUID. Every
 * member is extern with InternalCall, so calls pass through the runtime to the COM object and no
 * managed logic runs here. Most feedback classes follow one call shape: Start takes a first point,
 * MoveTo, AddPoint or SetPoint take further points, Refresh takes a device-context handle, and
 * Stop returns a geometry or nothing. Members written as explicit interface implementations can be
 * reached only through a reference of that interface type.
 */
namespace ESRI.ArcGIS.Display
{

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// listed interfaces. This class implements both INewEnvelopeFeedback and
    /// INewEnvelopeFeedback2, which share names such as Start, MoveTo, Stop and Display. The same
    /// name can therefore reach a different member depending on whether the reference is typed as
    /// the class or as INewEnvelopeFeedback2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("D2C13E54-4BEA-11D1-B6CC-080009B996CC")]
    public class NewEnvelopeFeedbackClass : ESRI.ArcGIS.Display.NewEnvelopeFeedback, INewEnvelopeFeedback, INewEnvelopeFeedback2, IDisplayFeedback2
    {
        /// <summary>
        /// The public Display has both a getter and a setter, while the INewEnvelopeFeedback2
        /// version has only a setter. Reading the display therefore needs a class-typed reference
        /// or the default interface, not INewEnvelopeFeedback2.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// The device-context handle travels as a 32-bit int under the OLE_HANDLE alias and is
        /// handed to the COM method as that integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        /// <summary>
        /// The point is marshaled as a COM interface pointer, so the COM object receives a
        /// reference to the caller's IPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Start takes one point and returns nothing. The envelope returned later by Stop can only
        /// come from state the COM object keeps across calls on this same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Stop has no inputs, so its IEnvelope result depends entirely on the earlier Start and
        /// MoveTo calls made on this instance. The return value arrives as a COM interface pointer
        /// wrapped for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Stop();

        /// <summary>
        /// Symbol, Constraint and AspectRatio exist only as explicit INewEnvelopeFeedback2 members,
        /// so code must cast the object to INewEnvelopeFeedback2 before it can read or set them. On
        /// the wrapper, that cast is a COM QueryInterface.
        /// </summary>
        extern ESRI.ArcGIS.Display.ISymbol INewEnvelopeFeedback2.Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// This Display is write-only; on the INewEnvelopeFeedback2 path there is no getter to read
        /// it back.
        /// </summary>
        extern ESRI.ArcGIS.Display.IScreenDisplay INewEnvelopeFeedback2.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// Refresh, MoveTo and Start through INewEnvelopeFeedback2 repeat the public signatures.
        /// They run only when called through an INewEnvelopeFeedback2 reference; a class-typed
        /// reference resolves to the public members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void INewEnvelopeFeedback2.Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void INewEnvelopeFeedback2.MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void INewEnvelopeFeedback2.Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// Constraint takes and returns an esriEnvelopeConstraints value and, being explicit, needs
        /// an INewEnvelopeFeedback2 reference.
        /// </summary>
        extern esriEnvelopeConstraints INewEnvelopeFeedback2.Constraint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// AspectRatio is a double passed by value, with In on the setter, so no interface
        /// marshaling applies to it.
        /// </summary>
        extern double INewEnvelopeFeedback2.AspectRatio { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Stop through INewEnvelopeFeedback2 is typed IGeometry, while the public Stop is typed
        /// IEnvelope. A caller holding the interface reference gets the wider type and must cast to
        /// IEnvelope to use envelope members. That cast is a QueryInterface and throws
        /// InvalidCastException if the object does not support it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IGeometry INewEnvelopeFeedback2.Stop();

        /// <summary>
        /// A reference typed as IDisplayFeedback2 reaches this explicit Refresh and the explicit
        /// MoveTo below, not the public members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }

    /// <summary>
    /// This creatable COM class also lists IDisplayFeedback2 and IGeodeticLineFeedback. No
    /// IGeodeticLineFeedback member is declared on the class, so any such member is usable only
    /// after casting to that interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7A8276C4-5483-11D1-B6CF-080009B996CC")]
    public class NewLineFeedbackClass : ESRI.ArcGIS.Display.NewLineFeedback, INewLineFeedback, IDisplayFeedback2, IGeodeticLineFeedback
    {
        
        /// <summary>
        /// The handle is passed as a 32-bit int, the same way as in the envelope class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Start takes the first point. AddPoint takes further points, and Stop takes no arguments,
        /// so the IPolyline that Stop returns can only come from state the COM object built during
        /// these earlier calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Each AddPoint call passes one IPoint as an interface pointer. The managed side keeps no
        /// list, so all point storage lives in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// The result comes back as an IPolyline interface pointer, with no cast needed on this
        /// class-typed member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolyline Stop();

        /// <summary>
        /// The explicit IDisplayFeedback2 members apply only to calls made through an
        /// IDisplayFeedback2 reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }

    /// <summary>
    /// Like the line class, this class lists IDisplayFeedback2 and IGeodeticLineFeedback. Its Start
    /// and Stop signatures differ from the other feedback classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7A8276C3-5483-11D1-B6CF-080009B996CC")]
    public class NewMultiPointFeedbackClass : ESRI.ArcGIS.Display.NewMultiPointFeedback, INewMultiPointFeedback, IDisplayFeedback2, IGeodeticLineFeedback
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Start takes two inputs, an IPointCollection and an IPoint, unlike the single-point Start
        /// of the line and polygon classes. Both go as interface pointers, so the COM object
        /// receives references to the caller's objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection Points, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Stop returns void, so no geometry comes back from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        /// <summary>
        /// These explicit members are reached only through an IDisplayFeedback2 reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }

    /// <summary>
    /// The class lists INewPolygonFeedback and IGeodeticLineFeedback but not IDisplayFeedback2, and
    /// it declares no explicit members. Every call on a class-typed reference therefore lands on
    /// the public members below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7A8276C6-5483-11D1-B6CF-080009B996CC")]
    public class NewPolygonFeedbackClass : ESRI.ArcGIS.Display.NewPolygonFeedback, INewPolygonFeedback, IGeodeticLineFeedback
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Start takes the first point as an interface pointer and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// AddPoint passes one point per call. Points accumulate only inside the COM object, since
        /// nothing is stored on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Stop has no inputs, so the returned IPolygon is built from the state left by the earlier
        /// Start and AddPoint calls on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolygon Stop();
    }

    /// <summary>
    /// Symbol, Display, SymbolIsWYSIWYG and UseReferenceScale are declared only as explicit
    /// INewRectangleFeedback members, so setting them needs an INewRectangleFeedback reference.
    /// Start, SetPoint and Stop are public.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("17180FE3-5314-40D8-8405-22EFBE28C202")]
    public class NewRectangleFeedbackClass : ESRI.ArcGIS.Display.NewRectangleFeedback, IDisplayFeedback2, INewRectangleFeedback
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

        /// <summary>
        /// Symbol has a getter and a setter, and the setter passes the symbol in as an interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.Display.ISymbol INewRectangleFeedback.Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// Display has only a setter on this interface, so it cannot be read back through
        /// INewRectangleFeedback.
        /// </summary>
        extern ESRI.ArcGIS.Display.IScreenDisplay INewRectangleFeedback.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// The explicit Refresh and MoveTo are used when the caller holds an INewRectangleFeedback
        /// reference. A class-typed reference uses the public pair above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void INewRectangleFeedback.Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void INewRectangleFeedback.MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

        /// <summary>
        /// SymbolIsWYSIWYG and UseReferenceScale are bool properties. On a COM interface, bool
        /// marshals by default as VARIANT_BOOL, so the runtime converts in both directions.
        /// </summary>
        extern bool INewRectangleFeedback.SymbolIsWYSIWYG { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        extern bool INewRectangleFeedback.UseReferenceScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// SetPoint takes one point and returns nothing; it replaces the AddPoint found on the line
        /// and polygon classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Unlike the other feedback Stop methods, this Stop takes a point, so the last point is
        /// supplied in the same call. It returns IGeometry, so callers cast to the concrete
        /// geometry interface they expect, and an unsupported cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Stop([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }

    /// <summary>
    /// This class implements only its default interface and INewTextBezierCurveFeedback, and it
    /// declares no explicit members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("71957F32-4D7A-4374-A117-6969F9B820D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class NewTextBezierCurveFeedbackClass : ESRI.ArcGIS.Display.NewTextBezierCurveFeedback, INewTextBezierCurveFeedback
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Start takes a point and a ReferenceScale double. The scale is passed by value together
        /// with the first point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [System.Runtime.InteropServices.In] double ReferenceScale);
        
        /// <summary>
        /// Each AddPoint call passes one point to the COM object, which holds all the points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Stop has no inputs and returns an IPolyline built from the earlier calls on this
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolyline Stop();
    }

    /// <summary>
    /// Start takes a cursor position and a reference scale, and Stop returns nothing. No geometry
    /// comes back from this class through the shown members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A01A77F0-D96A-4C4C-983C-C64190828C5A")]
    public class NewTextFeedbackClass : ESRI.ArcGIS.Display.NewTextFeedback, INewTextFeedback
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// The scale is a plain double passed by value, and the position is passed as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint cursorPosition, [System.Runtime.InteropServices.In] double ReferenceScale);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }

    /// <summary>
    /// Init takes scales, resolution, rotation, a screen center, a device rectangle and a device
    /// handle. FromMapToOutput takes only a geometry, so any of those settings it applies must come
    /// from state held by the object, such as the values Init received.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1C07BBCB-98EC-4AAE-B095-DCB6B0E1851E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OutputContextClass : ESRI.ArcGIS.Display.OutputContext, IOutputContext, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        
        /// <summary>
        /// The four doubles go by value. currentScreenCenter goes as an interface pointer.
        /// deviceRect is a ref tagRECT marked In, so the struct is passed by reference as input
        /// only. outputDevice is a 32-bit int handle under the OLE_HANDLE alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In] double refScale, [System.Runtime.InteropServices.In] double currentScale, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] double Rotation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint currentScreenCenter, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int outputDevice);
        
        /// <summary>
        /// Both the input and the result are IGeometry interface pointers. Callers cast the result
        /// to the geometry interface they need, and an unsupported cast throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry FromMapToOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ingeom);
        
        /// <summary>
        /// The interface GUID is passed by ref. Because the method returns void and has no
        /// PreserveSig, a failing HRESULT reaches the caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
    }

    /// <summary>
    /// Setup takes a device-context handle, a transformation and a text symbol. Next then hands
    /// back a position and an angle through out parameters, and Reset takes no inputs. IPersist
    /// adds GetClassID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("E0554440-25CF-11D3-9F97-00C04F6BC6A5")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class OverposterTextPathClass : ESRI.ArcGIS.Display.OverposterTextPath, IOverposterTextPath, ITextPath, ESRI.ArcGIS.esriSystem.IPersist
    {
        
        /// <summary>
        /// The hDC travels as a 32-bit int. The transformation and the text symbol go as interface
        /// pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Setup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ITextSymbol textSym);
        
        /// <summary>
        /// Each call writes x, y and Angle into three out doubles, so callers need not initialize
        /// them before the call. Because the method returns void, any failure reaches the caller as
        /// an exception rather than as a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next(out double x, out double y, out double Angle);
        
        /// <summary>
        /// Reset takes no arguments and returns nothing; any effect it has is on state inside the
        /// COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The class identifier is written into an out Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
    }
}
