/*
 * Exposes a COM line-symbol object to .NET code. Every member is an extern InternalCall with no
 * managed body, so the COM object keeps all state and does all the work. Its interfaces cover
 * drawing, an editable list of geometric effects, hit testing, outline extraction, and persistence
 * to streams or XML with document-version checks. They all share the same underlying instance, so,
 * for example, effects added here are part of what Save writes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display 
{

  /// <summary>
  /// The Guid names the COM class that ComImport binds to. FCanCreate permits construction with
  /// `new`. With ClassInterfaceType.None, only the listed interfaces are exposed to COM callers.
  /// </summary>
  [
  ComImport,
  Guid("ED8FB823-10FA-468B-8DCD-4327C0DF0B22"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class BasicLineSymbolClass : BasicLineSymbol, IBasicSymbol, IBasicLineSymbol, IMapLevel, IGeometricEffects, IGeometricEffect, IDrawingOutline, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport 
  {
    /// <summary>
    /// Interface parameters travel as COM interface pointers. A failing HRESULT from this or any
    /// other member becomes a .NET exception, because PreserveSig is not set.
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
    /// NextGeometry has no parameters, so its output relies on state stored in the object, such as
    /// the geometry this overload last received.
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
    /// The parameter list matches GetAllOutlineParts. NextOutlinePart takes nothing, so what it
    /// yields depends on state held in the object, such as the values passed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] System.Double buffer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    
    /// <summary>
    /// Callers holding an IPersistStream reference land here. The public GetClassID above answers
    /// IPersist and calls made on the class itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    
    /// <summary>
    /// fClearDirty is passed as an Int32 COM BOOL, where zero means false and any other value means
    /// true.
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
    /// The returned object is marshalled as a VARIANT, so its runtime type depends on what the COM
    /// side produces for docVersion.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    /// <summary>
    /// The get_ prefix together with SpecialName marks this as a property accessor. Interop turns
    /// the returned BSTR into a managed string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern string get_MinNamespaceSupported();
  }
}
