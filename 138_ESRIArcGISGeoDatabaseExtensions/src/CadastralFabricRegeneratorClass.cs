/*
 * Wraps a native COM coclass through ICadastralFabricRegeneration, and each extern InternalCall
 * method forwards directly to the object created from the Guid. Every method returns void and
 * takes an ITrackCancel interface pointer. The outcome is therefore seen only through exceptions
 * raised from failing HRESULTs. Some methods take an IFIDSet of IDs, and the others take no
 * selection.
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
  Guid("C3D97CE1-22F7-4F5A-942B-AA899F61AD34"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CadastralFabricRegeneratorClass : CadastralFabricRegenerator,
    ICadastralFabricRegeneration {
    #region Implementation for ICadastralFabricRegeneration
    /// <summary>
    /// The IFIDSet is handed over as an interface pointer rather than copied. regeneratePoints is a
    /// managed bool passed by value.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RegenerateParcels([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pParcelsToRegenerate, [In()]System.Boolean regeneratePoints, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RegenerateAllParcels([In()]System.Boolean regeneratePoints, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RegenerateControlPoints([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pControlPointsToRegenerate, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RegenerateAllControlPoints([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RegenerateEntireFabric([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void RegenerateMissingPoints([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    #endregion
  }
}
