/*
 * Declares managed wrappers for four COM coclasses: a statistics request, a subtype info object, a
 * collection of those objects, and a symbol background. Each class carries ComImport with a Guid,
 * so `new` asks COM to create the object registered under that class ID. Every member is an extern
 * InternalCall, which the runtime forwards to the matching interface slot of the native object.
 * ClassInterfaceType.None stops the runtime from generating a class interface, so callers work
 * through the listed interfaces. All state lives in the native object and can be persisted either
 * through stream Load/Save or through XML Serialize/Deserialize.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
#pragma warning disable 1591
/// <summary>
/// Used to calculate statistics on a class, described by a set of statistic descriptions,
/// optionally grouped, ordered and restricted by a having clause.
/// </summary>
[System.Runtime.InteropServices.Guid("861B344B-8DD8-4842-94D7-5D5FA9774A9C")]
[System.Runtime.InteropServices.ComImport()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class StatisticsRequestClass : ESRI.ArcGIS.Carto.StatisticsRequest, ESRI.ArcGIS.Geodatabase.IStatisticsRequest, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
{
  /// <summary>
  /// The value crosses as a COM interface pointer in both directions, so the native object receives
  /// the caller's underlying COM object rather than a managed copy.
  /// </summary>
  public virtual extern ESRI.ArcGIS.Geodatabase.IStatisticDescriptions StatisticDescriptions
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In, MarshalAs(UnmanagedType.Interface)]
    set;
  }
  
  /// <summary>
  /// Marshaled as a BSTR, so a null managed string crosses as a null BSTR.
  /// </summary>
  public virtual extern string OrderByFields
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In, MarshalAs(UnmanagedType.BStr)]
    set;
  }
  
  /// <summary>
  /// Uses the same BSTR marshaling as OrderByFields, and the same null handling applies.
  /// </summary>
  public virtual extern string GroupByFields
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In, MarshalAs(UnmanagedType.BStr)]
    set;
  }
  
  /// <summary>
  /// The text is passed through as a BSTR without any checking on the managed side.
  /// </summary>
  public virtual extern string HavingClause
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In, MarshalAs(UnmanagedType.BStr)]
    set;
  }
  
  /// <summary>
  /// Writes the object's state into the supplied IXMLSerializeData. Deserialize is the reading
  /// counterpart and fills this object from such data.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  /// <summary>
  /// Fills the out Guid with the class ID of the native object. This is the value stream
  /// persistence uses to identify what to recreate.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out System.Guid pClassID);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  
  /// <summary>
  /// fClearDirty is a COM BOOL passed as int. A nonzero value asks the object to clear its dirty
  /// state once the write succeeds.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
  
  /// <summary>
  /// Reports, in a _ULARGE_INTEGER, an upper bound on the number of bytes Save would write. Callers
  /// can use it to size a stream before saving.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  
  /// <summary>
  /// Read-only: there is no setter, so the value comes only from the native object.
  /// </summary>
  public virtual extern string MinNamespaceSupported
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
  }
}

/// <summary>
/// Implemented by subtype information objects.
/// </summary>
/// <remarks>
/// <para>The default interface of the SubtypeInfo class is ISubtypeInfo.</para>
/// </remarks>
[System.Runtime.InteropServices.Guid("C6E6B470-3B4D-457C-894C-46717CF061EB")]
[System.Runtime.InteropServices.ComImport()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SubtypeInfoClass : ESRI.ArcGIS.Carto.SubtypeInfo, ESRI.ArcGIS.Carto.ISubtypeInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
{
  /// <summary>
  /// SubtypeInfoClass has the same persistence members as StatisticsRequestClass. It adds the two
  /// version-support methods at the end of the class.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out System.Guid pClassID);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  
  public virtual extern string MinNamespaceSupported
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
  }
  
  /// <summary>
  /// Returns whether the object is supported at the given docVersion. ConvertToSupportedObject
  /// takes the same argument.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
  
  /// <summary>
  /// The result is marshaled as a VARIANT (UnmanagedType.Struct). On the managed side it arrives as
  /// whatever the variant holds, which may be a COM object wrapper.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
}

/// <summary>
/// A collection of subtype information objects.
/// </summary>
/// <remarks>
/// <para>The default interface of the SubtypeInfos class is ISubtypeInfos.</para>
/// </remarks>
[System.Runtime.InteropServices.Guid("472EF51C-BC89-4915-AE9B-0A53F74D3F74")]
[System.Runtime.InteropServices.ComImport()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SubtypeInfosClass : ESRI.ArcGIS.Carto.SubtypeInfos, ESRI.ArcGIS.Carto.ISubtypeInfos, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
{
  /// <summary>
  /// Index is a position within the collection. Which positions are valid is decided by the native
  /// object, and an invalid one surfaces as a COM exception.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Remove([In] int Index);
  
  /// <summary>
  /// Empties the collection in a single call, rather than removing entries one index at a time.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void RemoveAll();
  
  /// <summary>
  /// Adds the item to the collection. Insert, by contrast, places it at a given position.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ISubtypeInfo pSubtypeInfo);
  
  /// <summary>
  /// Index has the same meaning as in Remove. The item crosses as an interface pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ISubtypeInfo pSubtypeInfo);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out System.Guid pClassID);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  
  public virtual extern string MinNamespaceSupported
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
  }
}

/// <summary>
/// Implementation of ISymbolBackground.
/// </summary>
/// <remarks>
/// <para>The default interface of the SymbolBackground class is IBackground.</para>
/// </remarks>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Runtime.InteropServices.Guid("1BAA33E9-E13B-11D2-B868-00600802E603")]
[System.Runtime.InteropServices.ComImport()]
[ClassInterface(ClassInterfaceType.None)]
public class SymbolBackgroundClass : ESRI.ArcGIS.Carto.SymbolBackground, ESRI.ArcGIS.Carto.IBackground, ESRI.ArcGIS.Carto.ISymbolBackground, ESRI.ArcGIS.Carto.IFrameDecoration, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Carto.IGraphicsComposite, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize
{
  #region IBackground Members

  /// <summary>
  /// This public virtual method satisfies IBackground implicitly. ISymbolBackground and
  /// IFrameDecoration have explicit versions of the same signature, and those reach separate
  /// interface slots.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
  
  /// <summary>
  /// The caller supplies the Bounds envelope. Because it is an interface pointer, the native side
  /// can update it in place even though the parameter is marked In.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

  /// <summary>
  /// Reached through IBackground. Calls made through the other two interfaces go to their explicit
  /// Draw implementations.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

  #endregion

  #region ISymbolBackground Members

  /// <summary>
  /// Implemented only explicitly, so the class has no public Name, and callers must cast to
  /// ISymbolBackground to read or set it.
  /// </summary>
  extern string ESRI.ArcGIS.Carto.ISymbolBackground.Name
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
  /// Same signature as the public QueryBounds, but dispatched through the ISymbolBackground slot.
  /// The envelope is again caller-supplied and filled in place.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.ISymbolBackground.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.ISymbolBackground.GetGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
  
  /// <summary>
  /// A double with no range check on the managed side. Any validation happens in the native object.
  /// </summary>
  extern double ESRI.ArcGIS.Carto.ISymbolBackground.Gap
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  
  /// <summary>
  /// Dispatched through ISymbolBackground rather than IBackground.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.ISymbolBackground.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
  
  #endregion

  #region IFrameDecoration Members

  /// <summary>
  /// A separate slot from ISymbolBackground.Name. Whether the two share one value is decided inside
  /// the native object.
  /// </summary>
  extern string ESRI.ArcGIS.Carto.IFrameDecoration.Name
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
  /// Declared as a short. Values passed in are not range-checked on the managed side.
  /// </summary>
  extern short ESRI.ArcGIS.Carto.IFrameDecoration.CornerRounding
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  
  /// <summary>
  /// The IFrameDecoration counterpart of the QueryBounds members above.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IFrameDecoration.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.IFrameDecoration.GetGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IFrameDecoration.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
  
  #endregion
  
  #region IClone Members

  /// <summary>
  /// Returns the copy typed as IClone. Callers cast it to the interface they need.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

  /// <summary>
  /// Copies the state of src into this existing object rather than creating a new one.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

  /// <summary>
  /// Both comparisons take another IClone and return a bool from the native object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  #endregion


  #region IPersistStream Members

  /// <summary>
  /// The public method serves IPersist, because IPersistStream.GetClassID below is implemented
  /// explicitly. Each interface therefore has its own entry, and both go to native code.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out System.Guid pClassID);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
  
  /// <summary>
  /// IsDirty is paired with Save's fClearDirty argument.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  
  /// <summary>
  /// Reads state from the stream into this object. The stream must hold data written by Save for
  /// this class.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  
  /// <summary>
  /// Writes state to the stream. A nonzero fClearDirty asks the object to clear its dirty state
  /// afterwards.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
  
  /// <summary>
  /// Reports an upper bound, in bytes, on what Save would write.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  
  #endregion


  #region IXMLSerialize Members
  
  /// <summary>
  /// The XML alternative to stream persistence. Deserialize below is its reading counterpart.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  #endregion
}
#pragma warning restore 1591
}
