/*
 * Wraps a native COM coclass through ICadastralTransformationData, and every call forwards to
 * native code. AddData takes an IName together with an Int32 level. GetData reads an entry by
 * Index into ref arguments, and Clear takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
  [
  ComImport, 
  Guid("F0E92E5D-39FB-4EAD-8192-1A027FAB68C1"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CadastralTransformationDataClass : CadastralTransformationData,
    ICadastralTransformationData {
    #region Implementation for ICadastralTransformationData
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void AddData(
      [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name, 
      [In()]System.Int32 adjustmentLevel);
    /// <summary>
    /// Both ref arguments are [In][Out], so the caller's current values are sent in and then
    /// overwritten with the values the native object returns for that Index.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void GetData(
      [In()]System.Int32 Index, 
      [In][Out][MarshalAs(UnmanagedType.Interface)]ref ESRI.ArcGIS.esriSystem.IName Name, [In][Out()]ref System.Int32 adjustmentLevel);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Clear();
    #endregion
  }
}
