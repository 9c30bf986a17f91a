// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// new GPWfsToGeodatabase() creates a GPWfsToGeodatabaseClass, seen as an IGPFunction2
    /// geoprocessing function plus the two methods below.
    /// </summary>
    [ComImport, Guid("F82EF809-247D-4389-816E-2E5B1AF1E501"), CoClass(typeof(GPWfsToGeodatabaseClass))]
    public interface GPWfsToGeodatabase : IGPFunction2
    {
        /// <summary>
        /// Passes the parameter array and the environment manager in as COM interfaces. With no
        /// return value, effects appear only on the objects passed.
        /// </summary>
        void UpdateParameters([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr);
        /// <summary>
        /// Adds an IGPMessages argument after the same two inputs UpdateParameters takes.
        /// </summary>
        void UpdateMessages([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages Messages);
    }
}
