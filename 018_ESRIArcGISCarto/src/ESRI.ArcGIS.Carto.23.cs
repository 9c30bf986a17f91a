/*
 * Declares managed wrappers for three COM coclasses in the Carto namespace: an ink graphic
 * element, an invalid-area object and a join table source description. None of their members has a
 * managed body. Each member is extern and marked InternalCall on a ComImport class, so the runtime
 * sends each call to the matching interface slot on the underlying COM object and converts
 * arguments as the MarshalAs attributes direct. Creating one of these classes with new makes the
 * runtime create the COM object whose class id is in the Guid attribute. No state is kept on the
 * managed side, so anything these objects hold lives inside the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so callers reach behaviour
  /// through the listed interfaces or the members declared here. FCanCreate marks the coclass as
  /// creatable, which is what lets new InkGraphicClass() succeed.
  /// </summary>
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("F42249E8-6280-4CE2-A779-45691B68274A")]
  [ClassInterface(ClassInterfaceType.None)]
  public class InkGraphicClass : InkGraphic, IInkGraphic, IBoundsProperties, IElement, IElementProperties, IElementProperties2, IElementProperties3, IElementShutdown, IGraphicElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
  {
    /// <summary>
    /// Hidden from type-library browsers by FHidden. Both arguments are marshaled as bare IUnknown
    /// pointers, so the compiler accepts any object here and checking the real type is left to the
    /// COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    virtual public extern void Create([In, MarshalAs(UnmanagedType.IUnknown)] object pDisplay, [In, MarshalAs(UnmanagedType.IUnknown)] object pInk);
    /// <summary>
    /// The result comes back as a BSTR, which the marshaler turns into a managed string and then
    /// frees.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    virtual public extern string Recognize();

    /// <summary>
    /// The marshaler copies the managed string into a BSTR for the length of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void UpdateRecognitionResult([In, MarshalAs(UnmanagedType.BStr)] string newResultText);

    /// <summary>
    /// Nothing is returned, so any result can only reach the caller through the Bounds object that
    /// is passed in. The caller must therefore supply an existing envelope rather than null.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
    /// <summary>
    /// Like QueryBounds, this returns void, so output can only flow back through the polygon the
    /// caller passes in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);
    /// <summary>
    /// Under default COM marshaling the bool result travels as a VARIANT_BOOL and is converted to a
    /// managed bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
    /// <summary>
    /// The display and the cancel tracker are passed as typed interface pointers, so the caller
    /// must pass objects that implement those exact interfaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Deactivate();
    /// <summary>
    /// Name, Type, AutoTransform and CustomProperty exist on IElementProperties,
    /// IElementProperties2 and IElementProperties3. Each is declared explicitly so that each
    /// interface's own slot is called, which means callers must cast to the interface to reach
    /// them.
    /// </summary>
    extern string IElementProperties2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    extern string IElementProperties2.Type { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    extern bool IElementProperties2.AutoTransform { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    /// <summary>
    /// UnmanagedType.Struct marshals the object as a COM VARIANT, so only values the marshaler can
    /// turn into a VARIANT can be assigned.
    /// </summary>
    extern object IElementProperties2.CustomProperty { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    /// <summary>
    /// This public CanRotate serves any interface whose CanRotate is not declared explicitly in
    /// this class. IElementProperties3's version is routed separately below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool CanRotate();
    extern string IElementProperties3.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    extern string IElementProperties3.Type { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    extern bool IElementProperties3.AutoTransform { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    extern object IElementProperties3.CustomProperty { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IElementProperties3.CanRotate();
    /// <summary>
    /// ReferenceScale is declared only for IElementProperties3, so it is reachable only through a
    /// cast to that interface.
    /// </summary>
    extern double IElementProperties3.ReferenceScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Shutdown();
    /// <summary>
    /// Move, MoveVector, Scale, Rotate and Transform carry the ITransform2D members. Their numeric
    /// arguments are passed as plain doubles with no conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Move([In] double dx, [In] double dy);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void MoveVector([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.ILine v);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Scale([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double sx, [In] double sy);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Rotate([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double rotationAngle);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.ITransformation Transformation);
    /// <summary>
    /// The copy comes back typed as IClone, so callers must cast it to reach element or ink
    /// members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    virtual public extern ESRI.ArcGIS.esriSystem.IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
    /// <summary>
    /// IsEqual and IsIdentical both take the other object as IClone, and their bool results are
    /// marshaled the same way as HitTest's.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

    /// <summary>
    /// This public GetClassID serves IPersist. The IPersistStream slot gets its own explicit
    /// declaration just below, so both interfaces resolve.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void GetClassID(out System.Guid pClassID);

    // Explicit interface member declarations that allow access to normally inaccessible interface members
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is a COM BOOL carried as Int32: zero means false and any nonzero value means
    /// true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] System.Int32 fClearDirty);
    /// <summary>
    /// The size is written into a _ULARGE_INTEGER struct through an out parameter rather than
    /// returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Applies, CanApply, get_Current and Apply carry the IPropertySupport members. Every object
    /// argument and result is a raw IUnknown, so the compiler checks none of them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
    /// <summary>
    /// The getter is declared as a method with a parameter, so callers pass the object being
    /// queried and get an untyped IUnknown back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    virtual public extern object get_Current([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    virtual public extern object Apply([MarshalAs(UnmanagedType.IUnknown), In] object newObject);

    /// <summary>
    /// The Guid is passed by reference because the COM signature takes it by pointer. The void
    /// return means the answer reaches the caller only as the call's status code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
      /// <summary>
      /// Without MarshalAs, the interface-typed Geometry property uses default marshaling as an
      /// interface pointer.
      /// </summary>
      public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      /// <summary>
      /// These two explicit properties carry the first IElementProperties version's Name and Type.
      /// The next line does the same for its CustomProperty, marshaled as a VARIANT.
      /// </summary>
      extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
      public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}

namespace ESRI.ArcGIS.Carto
{
  /// <summary>
  /// Implements the Geodatabase IInvalidArea plus IInvalidArea2 and IInvalidArea3. Members of the
  /// latter two are declared explicitly, so the public members serve the remaining interface's
  /// slots that match them.
  /// </summary>
  [ComImport()]
  [Guid("A802BA72-D947-11D1-8484-0000F875B9C6")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class InvalidAreaClass : InvalidArea, ESRI.ArcGIS.Geodatabase.IInvalidArea, IInvalidArea2, IInvalidArea3
  {
    /// <summary>
    /// The display is exposed here as a get_/set_ method pair, while each interface's Display
    /// property is declared explicitly further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    virtual public extern ESRI.ArcGIS.Display.IScreenDisplay get_Display();

    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void set_Display([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IScreenDisplay dpy);

    /// <summary>
    /// The argument is a raw IUnknown, so any COM-visible object compiles. Whether the COM side
    /// accepts it is decided only at run time.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Add([MarshalAs(UnmanagedType.IUnknown), In] object thing);

    /// <summary>
    /// screenCache is a 16-bit integer, so callers holding an int must cast it, and values outside
    /// -32768 to 32767 do not fit.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Invalidate([In] System.Int16 screenCache);
    // Explicit interface member declarations that allow access to normally inaccessible interface members
    extern ESRI.ArcGIS.Display.IScreenDisplay IInvalidArea2.Display { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IInvalidArea2.Add([MarshalAs(UnmanagedType.IUnknown), In] object thing);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IInvalidArea2.Invalidate([In] System.Int16 screenCache);

    /// <summary>
    /// Takes a feature and a symbol as typed interface pointers, unlike Add's untyped argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void AddFeature([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFeature Feature, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.ISymbol Symbol);
    // Explicit interface member declarations that allow access to normally inaccessible interface members
    extern ESRI.ArcGIS.Display.IScreenDisplay IInvalidArea3.Display { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IInvalidArea3.Add([MarshalAs(UnmanagedType.IUnknown), In] object thing);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IInvalidArea3.Invalidate([In] System.Int16 screenCache);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IInvalidArea3.AddFeature([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFeature Feature, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.ISymbol Symbol);
    /// <summary>
    /// Takes the same 16-bit screenCache as Invalidate plus a double named symSizePoints.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void InvalidateEx([In] System.Int16 screenCache, [In] double symSizePoints);
        /// <summary>
        /// This explicit property routes the Geodatabase IInvalidArea Display slot separately from
        /// the IInvalidArea2 and IInvalidArea3 versions above.
        /// </summary>
        extern ESRI.ArcGIS.Display.IScreenDisplay ESRI.ArcGIS.Geodatabase.IInvalidArea.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}

namespace ESRI.ArcGIS.Carto
{
  /// <summary>
  /// Combines XML serialization, stream persistence and document-version support on one creatable
  /// coclass. No interface here needs an explicit declaration, so every member is public.
  /// </summary>
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("C0C77549-7235-4BA8-AF46-B419D303870C")]
  [ClassInterface(ClassInterfaceType.None)]
  public class JoinTableSourceDescriptionClass : JoinTableSourceDescription, IJoinTableSourceDescription, IMapServerSourceDescription, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
  {
    /// <summary>
    /// Serialize and Deserialize both work through the IXMLSerializeData object passed in, and
    /// neither returns a value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    /// <summary>
    /// A single public GetClassID serves the IPersistStream slot. It writes the class id through an
    /// out Guid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void GetClassID(out System.Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// As in the ink graphic class, fClearDirty is a COM BOOL carried as Int32.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] System.Int32 fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Returns a BSTR that the marshaler converts to a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    virtual public extern string get_MinNamespaceSupported();

    /// <summary>
    /// docVersion is passed as the elteLixVersion enum value, and the bool result is marshaled as a
    /// VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    virtual public extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    /// <summary>
    /// The result comes back as a VARIANT converted to object, so callers must test or cast it
    /// before use.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    virtual public extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
  }
}
