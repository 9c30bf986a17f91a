/*
 * Declares runtime-callable wrappers for four COM classes: a legend format, a legend group, a
 * collection of legend groups and a line graphic element. Each class is marked ComImport with a
 * fixed Guid, so `new` asks COM to create that class, and every member is an extern InternalCall
 * that the runtime forwards to the matching interface slot on the native object. The managed
 * classes hold no fields, so all state lives in the COM object. All four share IPersistStream
 * persistence (GetSizeMax, Save, Load), and three of them also share XML serialization through
 * IXMLSerialize.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
  /// <summary>
  /// The Guid is the class identifier COM uses to create the object. ClassInterfaceType.None means
  /// no class interface is generated, so callers reach members only through the listed interfaces.
  /// FCanCreate marks the class as creatable.
  /// </summary>
  [Guid("7A3F91E5-B9E3-11D1-8756-0000F8751720")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class LegendFormatClass : LegendFormat, ILegendFormat, ILegendLayout, IPersistStream, IPersist, IClone
  {
    /// <summary>
    /// Both factors go to the native object unchanged; this declaration does no range checking, so
    /// zero or negative values reach native code as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Scale([In] double xScale, [In] double yScale);
    /// <summary>
    /// This public GetClassID fills the IPersistStream slot, and the explicit IPersist.GetClassID
    /// below fills the IPersist slot; both report the class identifier through the out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    /// <summary>
    /// Reads state from the stream's current position, so the stream must hold data written by Save
    /// for this class, positioned where that write began.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    /// <summary>
    /// fClearDirty is an int because COM passes a BOOL; a nonzero value asks the object to reset
    /// its changed state after writing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    /// <summary>
    /// Reports, as a 64-bit unsigned value, the most bytes Save may write, so a caller can size a
    /// stream before saving.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID(out Guid pClassID);
    /// <summary>
    /// The copy comes back typed only as IClone, so the caller casts it to whichever interface it
    /// needs, which triggers a QueryInterface on the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();
    /// <summary>
    /// Copies state from src into this existing object rather than creating a new one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
  }

  /// <summary>
  /// Wraps a single legend group whose classes are kept in an ordered list that only the native
  /// object holds.
  /// </summary>
  [Guid("167C5EA2-AF20-11D1-8817-080009EC732A")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class LegendGroupClass : LegendGroup, ILegendGroup, IPersistStream, IPersist, IXMLSerialize
  {
    /// <summary>
    /// AddClass, InsertClass, RemoveClass and ClearClasses all change the native list. A failing
    /// HRESULT from any of them is thrown as a .NET exception rather than returned, because these
    /// declarations do not preserve signatures.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddClass([In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertClass([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveClass([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearClasses();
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
    extern void IPersist.GetClassID(out Guid pClassID);
    /// <summary>
    /// Serialize writes this group's state into the supplied IXMLSerializeData, and Deserialize
    /// reads it back from there.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
      /// <summary>
      /// ClassCount is read-only and explicitly implemented, so it is visible only through an
      /// ILegendGroup reference. Together with get_Class below, it lets a caller walk the group's
      /// classes.
      /// </summary>
      extern int ESRI.ArcGIS.Carto.ILegendGroup.ClassCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      /// <summary>
      /// Editable, Heading and Visible can each be read and written only through ILegendGroup.
      /// Heading crosses into COM as a string with default BSTR marshaling.
      /// </summary>
      extern bool ESRI.ArcGIS.Carto.ILegendGroup.Editable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      extern string ESRI.ArcGIS.Carto.ILegendGroup.Heading { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      extern bool ESRI.ArcGIS.Carto.ILegendGroup.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      /// <summary>
      /// The ILegendGroup Class property takes an Index argument, so it appears as an explicit
      /// get_Class method.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern ESRI.ArcGIS.Carto.ILegendClass ESRI.ArcGIS.Carto.ILegendGroup.get_Class(int Index);
  }

  /// <summary>
  /// Wraps an ordered collection of ILegendGroup items that adds XML version support to the shared
  /// persistence pattern.
  /// </summary>
  [Guid("93942EB3-2CD2-4BFE-9937-380EC7D06E1F")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class LegendGroupsClass : LegendGroups, ILegendGroups, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
  {
    /// <summary>
    /// Remove and Insert address a position in the native list, while RemoveAll empties it. Errors
    /// such as a rejected index come back as exceptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    /// <summary>
    /// Add takes an ILegendGroup interface reference, so any COM object exposing that interface can
    /// be added, not only LegendGroupClass instances.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ILegendGroup LegendGroup);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendGroup LegendGroup);
    /// <summary>
    /// Serialize and Deserialize exchange the collection's state with an IXMLSerializeData object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    /// <summary>
    /// Getter of the IXMLVersionSupport MinNamespaceSupported property. SpecialName marks it as a
    /// property accessor, and the BSTR result is converted to a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    public virtual extern string get_MinNamespaceSupported();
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
    extern void IPersist.GetClassID(out Guid pClassID);
  }

  /// <summary>
  /// Wraps a line graphic element that exposes drawing, hit testing, editable properties, vertex
  /// editing, 2D transforms, property support, cloning, stream persistence and XML serialization
  /// through the listed interfaces.
  /// </summary>
  [Guid("8AB7FBE1-D871-11D0-8389-080009B996CC")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class LineElementClass : LineElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, ILineElement, IGraphicElement, IBoundsProperties, IElementEditVertices, ITransform2D, IPropertySupport, IPersistStream, IClone, IXMLSerialize
  {
    /// <summary>
    /// Returns nothing, so the result is written into the caller-supplied Bounds envelope. The
    /// caller must create that envelope before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
    /// <summary>
    /// Like QueryBounds, this fills a polygon the caller already created rather than returning a
    /// new one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon outline);
    /// <summary>
    /// Takes the test point and tolerance as plain doubles and returns a bool that shows whether
    /// the element was hit.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
    /// <summary>
    /// Draws onto the given display. The TrackCancel object is handed through so the native drawing
    /// code can check it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
    /// <summary>
    /// Activate takes the display the element will work with, and Deactivate takes no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();
    /// <summary>
    /// Name, Type, AutoTransform and CustomProperty exist on IElementProperties,
    /// IElementProperties2 and IElementProperties3. Each copy is explicitly implemented, so the
    /// call goes to the slot of whichever interface reference the caller holds.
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
    /// Marshaled as UnmanagedType.Struct, meaning a VARIANT, so the value assigned must be
    /// convertible to a VARIANT.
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
    /// The public CanRotate serves IElementProperties2, while the explicit
    /// IElementProperties3.CanRotate below serves calls made through that interface.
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
    /// ReferenceScale is reached only through IElementProperties3, so it cannot be used through the
    /// other property interfaces.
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
    /// Returns an ISelectionTracker from the native element for moving its vertices.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ISelectionTracker GetMoveVerticesSelectionTracker();
    /// <summary>
    /// Move, MoveVector, Scale, Rotate and Transform form the ITransform2D group. Their value
    /// parameters lack [In] but are passed by value anyway, and the object parameters are passed as
    /// interface references.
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
    /// Direction is an esriTransformDirection value that chooses which way the Transformation
    /// object is applied.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
    /// <summary>
    /// Applies, CanApply, get_Current and Apply form the IPropertySupport group. Each takes an
    /// IUnknown-marshaled object, so any COM object can be passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    /// <summary>
    /// Has SpecialName because it is the getter of the indexed property Current, which needs the
    /// pUnk argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    /// <summary>
    /// Returns an object marshaled as IUnknown, which the caller casts to the interface it expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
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
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
      /// <summary>
      /// Geometry and AnchorPoint are public virtual properties, so they can be used on the class
      /// reference directly, unlike the explicitly implemented element properties below.
      /// </summary>
      public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      /// <summary>
      /// Type, Name and CustomProperty for IElementProperties are explicit, so they can be reached
      /// only through an IElementProperties reference.
      /// </summary>
      extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
      extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
      /// <summary>
      /// Locked is a public read-write bool whose value is stored only in the native element.
      /// </summary>
      public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
