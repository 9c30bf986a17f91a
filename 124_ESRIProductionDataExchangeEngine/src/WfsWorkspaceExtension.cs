/*
 * Declares COM interop types for a WFS workspace extension: enums for feature type status, HTTP
 * request method and protocol version, plus a coclass and interface pair through which managed
 * code creates and calls the native extension object.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.DataExchange.Engine
{
[Guid("ABAB2EFF-A52E-464A-B762-6026E4FBD4B2")]
public enum featureTypeStatus
{
  /// <summary>
  /// Unknown is 0, the default of an unset field of this type.
  /// </summary>
  featureTypeStatusUnknown,
  featureTypeStatusOnline,
  featureTypeStatusLocal,
  featureTypeStatusEdited
}
[Guid("C55FDFE1-19D7-431C-9CDC-B5CE92E4C49D")]
public enum httpRequestType
{
  httpRequestTypeGET,
  httpRequestTypePOST
}
[Guid("54626892-82B4-4CCB-9C10-7D8BBF961458")]
public enum wfsVersion
{
  /// <summary>
  /// Each version is encoded times 100, so 1.1 becomes 110.
  /// </summary>
  wfsVersion_1_0 = 100,
  wfsVersion_1_1 = 110,
  wfsVersion_2_0 = 200,
  /// <summary>
  /// Shares 200 with wfsVersion_2_0, so the two compare equal.
  /// </summary>
  wfsVersion_Current = 200
}
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
[Guid("9784BB13-1A19-4D8E-A3D4-6A0B51AAFCC0")]
[ClassInterface(ClassInterfaceType.None)]
public class WfsWorkspaceExtensionClass : WfsWorkspaceExtension, IWorkspaceExtension, IWorkspaceExtensionControl
{
  /// <summary>
  /// These extern members have no managed body; the runtime forwards each call to the COM object
  /// and marshals the results.
  /// </summary>
  public extern virtual string Name
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
  }
  public extern virtual UID GUID
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public extern virtual IEnumBSTR get_PrivateDatasetNames([In] esriDatasetType dtype);
  public extern virtual IEnumBSTR DataDictionaryTableNames
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Shutdown();
}
}
// Written from its callers; GUID generated here.
namespace ESRI.Production.DataExchange.Engine
{
/// <summary>
/// CoClass lets "new WfsWorkspaceExtension()" create a WfsWorkspaceExtensionClass.
/// </summary>
[ComImport]
[Guid("8BD23E3C-EB7C-408A-A987-F21B1D9BE3C1")]
[CoClass(typeof(WfsWorkspaceExtensionClass))]
public interface WfsWorkspaceExtension : IWorkspaceExtension
{
}
}
