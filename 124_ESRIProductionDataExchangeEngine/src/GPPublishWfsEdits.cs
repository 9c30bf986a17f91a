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
    /// new GPPublishWfsEdits() creates a GPPublishWfsEditsClass, seen as an IGPFunction2
    /// geoprocessing function plus the two methods declared below.
    /// </summary>
    [ComImport, Guid("641E9200-636D-431B-A508-D3B248F48316"), CoClass(typeof(GPPublishWfsEditsClass))]
    public interface GPPublishWfsEdits : IGPFunction2
    {
        /// <summary>
        /// Both arguments go in as COM interfaces. The method returns nothing, so any outcome
        /// reaches the caller only through the objects passed in.
        /// </summary>
        void UpdateParameters([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr);
        /// <summary>
        /// Takes the same two inputs as UpdateParameters plus an IGPMessages object as a third
        /// argument.
        /// </summary>
        void UpdateMessages([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages Messages);
    }
}
