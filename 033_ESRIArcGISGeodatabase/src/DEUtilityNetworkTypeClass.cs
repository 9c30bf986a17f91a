/*
 * Gives .NET code access to the creatable COM coclass for the utility network type. Constructing
 * DEUtilityNetworkTypeClass makes the runtime create the native object named by the class's Guid,
 * and every extern member forwards to that object with no managed state. Strings are marshaled as
 * BSTRs and objects as interface pointers, and a failing HRESULT surfaces as an exception. The
 * members create output data elements and values, validate types and values, and clone or compare
 * the object.
 */
namespace ESRI.ArcGIS.Geodatabase
{

/// <summary>
/// ClassInterfaceType.None generates no class interface, so access goes through the class or its
/// listed interfaces. FCanCreate permits new.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("797A2F83-6E8F-47EF-A19B-A26B36C0D0C9")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class DEUtilityNetworkTypeClass : ESRI.ArcGIS.Geodatabase.DEUtilityNetworkType, ESRI.ArcGIS.Geodatabase.IDEUtilityNetworkType, ESRI.ArcGIS.Geodatabase.IDEGeoDatasetType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
{
  /// <summary>
  /// Sends the path and optionalWorkspace as BSTRs and receives a new IDataElement from the native
  /// object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);
  
  /// <summary>
  /// The text is converted natively into an IGPValue, which the runtime wraps for managed use.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
  
  /// <summary>
  /// The verdict on the passed data type comes back in an IGPMessage rather than as a bool.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
  
  /// <summary>
  /// The value comes first and the domain second, both as interface pointers, and the result is
  /// reported in an IGPMessage.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
  
  /// <summary>
  /// The copy is returned as IClone and needs a cast to the interface the caller wants.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
  
  /// <summary>
  /// Copies src's state into this object in place, whereas Clone produces a separate object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
  
  /// <summary>
  /// The bool result is marshaled from a COM VARIANT_BOOL.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  /// <summary>
  /// This is a separate native entry point from IsEqual, and how each comparison is made is decided
  /// by the native object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
}
}
