/*
 * Exposes the creatable COM coclass for the trace network type through runtime interop. Creating a
 * DETraceNetworkTypeClass instantiates the native object identified by the class's Guid, and each
 * extern member forwards to that object without keeping any managed state. Text crosses as BSTRs,
 * objects cross as interface pointers, and failing HRESULTs become exceptions. The members cover
 * building output data elements and values, validating types and values, and cloning and comparing
 * the object.
 */
namespace ESRI.ArcGIS.Geodatabase
{

/// <summary>
/// ClassInterfaceType.None means callers use the class or its listed interfaces, since no class
/// interface is generated. FCanCreate permits creation with new.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("C25519E9-EE29-4FB7-9325-D7BEB42D13AB")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class DETraceNetworkTypeClass : ESRI.ArcGIS.Geodatabase.DETraceNetworkType, ESRI.ArcGIS.Geodatabase.IDETraceNetworkType, ESRI.ArcGIS.Geodatabase.IDEGeoDatasetType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
{
  /// <summary>
  /// Both the catalog path and optionalWorkspace are passed as BSTRs, and the native object returns
  /// the resulting IDataElement.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);
  
  /// <summary>
  /// The native side turns the BSTR text into an IGPValue, and the runtime wraps it for managed
  /// callers.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
  
  /// <summary>
  /// The other data type is passed as an interface pointer, and the verdict is returned in an
  /// IGPMessage for the caller to read.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
  
  /// <summary>
  /// The value and the domain are passed in that order as interface pointers. The result is an
  /// IGPMessage, and an exception occurs only on a failing HRESULT.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
  
  /// <summary>
  /// The result is typed as IClone, so callers cast the copy to the interface they need.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
  
  /// <summary>
  /// Copies src into this object in place, whereas Clone returns a new object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
  
  /// <summary>
  /// The comparison result is marshaled from a COM VARIANT_BOOL.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  /// <summary>
  /// This is a native entry point distinct from IsEqual, and the native object defines each
  /// comparison.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
}
}
