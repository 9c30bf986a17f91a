/*
 * Wraps a COM fill-symbol object so .NET code can create and call it. No member has a managed
 * body, so every call crosses into the COM object, which holds all state. Drawing, the chain of
 * geometric effects, outline extraction, binary stream persistence, document-version conversion
 * and XML serialization all act on that one object, so a change made through one interface is
 * visible through the others.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display {

  /// <summary>
  /// ComImport with this Guid binds the class to the COM class registered under that identifier.
  /// FCanCreate lets `new` create an instance. ClassInterfaceType.None means no class interface is
  /// generated, so callers reach the object only through the interfaces listed below.
  /// </summary>
  [
  ComImport,
  Guid("BC38C464-8B02-4B0C-81D5-8237847A46CE"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class BasicFillSymbolClass : BasicFillSymbol, IBasicSymbol, IBasicFillSymbol, IMapLevel, IGeometricEffects, IGeometricEffect, IDrawingOutline, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport 
  {
    /// <summary>
    /// Interface arguments are passed as COM interface pointers. No method here sets PreserveSig,
    /// so a failure HRESULT from any of them surfaces in .NET as an exception instead of a return
    /// code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Insert([In] System.Int32 index, [In, MarshalAs(UnmanagedType.Interface)] IGeometricEffect geomEffect);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IGeometricEffect geomEffect);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] System.Int32 index);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    
    /// <summary>
    /// NextGeometry takes no arguments, so what it returns depends on state kept inside the object,
    /// such as the geometry this overload last received.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool HitTest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] System.Double tolerance);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetAllOutlineParts([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] System.Double buffer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
    
    /// <summary>
    /// This overload takes the same five arguments as GetAllOutlineParts. NextOutlinePart takes
    /// none, so its results come from state kept in the object, such as what this call stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] System.Double buffer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    
    /// <summary>
    /// This explicit implementation is reached only through an IPersistStream reference. The public
    /// GetClassID above serves IPersist and direct calls on the class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    
    /// <summary>
    /// fClearDirty is a COM BOOL carried as an Int32, where any nonzero value means true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] System.Int32 fClearDirty);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    
    /// <summary>
    /// The object result is marshalled as a VARIANT, so it can hold whatever kind of value the COM
    /// side returns for docVersion.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    /// <summary>
    /// SpecialName and the get_ prefix mark this method as a property getter. The BSTR it returns
    /// is converted by interop into a managed string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern string get_MinNamespaceSupported();
  }
}
