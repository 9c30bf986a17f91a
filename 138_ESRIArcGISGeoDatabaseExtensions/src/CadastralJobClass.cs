/*
 * Wraps a native COM coclass through ICadastralJob. Each of its four methods takes one Int32 ID by
 * value and forwards the call to native code, keeping no managed state.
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
  Guid("F8027B0A-A3FB-448A-8FE2-B1BEADCF672E"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CadastralJobClass : CadastralJob, ICadastralJob {
    #region Implementation for ICadastralJob
    /// <summary>
    /// ParcelID crosses as a 32-bit integer. A failing HRESULT from the native call becomes an
    /// exception.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void AddEditParcel([In()]System.Int32 ParcelID);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RemoveEditParcel([In()]System.Int32 ParcelID);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void AddControlPoint([In()]System.Int32 PointID);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RemoveControlPoint([In()]System.Int32 PointID);
    #endregion
  }
}
