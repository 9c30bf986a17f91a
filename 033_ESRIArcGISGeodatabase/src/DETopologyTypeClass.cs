/*
 * Exposes a creatable COM coclass to .NET through runtime interop: constructing
 * DETopologyTypeClass makes the runtime create the native object registered under the class's Guid
 * attribute. Every member is an extern stub that forwards its call to that native object, so no
 * state is kept on the managed side. Strings cross as BSTRs, and interface arguments and results
 * cross as COM interface pointers. A failing HRESULT from the native side surfaces as an
 * exception. The members form two groups: creating and validating data types and values, and
 * cloning and comparing the object.
 */
namespace ESRI.ArcGIS.Geodatabase
{

/// <summary>
/// ClassInterfaceType.None means no class interface is generated, so callers reach these members
/// through the class itself or through one of its implemented interfaces. FCanCreate marks the
/// coclass as one that may be created with new.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("4C008436-C283-408F-B5F9-F6804C7E3635")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class DETopologyTypeClass : ESRI.ArcGIS.Geodatabase.DETopologyType, ESRI.ArcGIS.Geodatabase.IDETopologyType, ESRI.ArcGIS.Geodatabase.IDEGeoDatasetType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
{
  /// <summary>
  /// Both strings are marshaled as BSTRs and the result comes back as an IDataElement interface
  /// pointer. A null string crosses as a null BSTR, and the native code decides how to handle it.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);
  
  /// <summary>
  /// The text crosses as a BSTR and the native object returns an IGPValue, which the runtime wraps
  /// for managed use.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
  
  /// <summary>
  /// The outcome is returned as an IGPMessage for the caller to inspect; only a failing HRESULT
  /// becomes an exception.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
  
  /// <summary>
  /// The value comes first and the domain second, and both are passed as interface pointers without
  /// conversion.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
  
  /// <summary>
  /// The copy is typed as IClone, so callers cast it to the interface they need, such as
  /// IGPDataType.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
  
  /// <summary>
  /// Writes src's state into this existing object, whereas Clone produces a separate one.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
  
  /// <summary>
  /// The returned bool is marshaled from the COM VARIANT_BOOL produced by the native method.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  /// <summary>
  /// This is a separate native entry point from IsEqual, and the native object decides how each
  /// comparison is made.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
}
}
