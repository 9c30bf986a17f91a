// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// CoClass maps new to NgDAOJetEngineDataSourceClass. The base is the shared INgDataSource, the
    /// same one NgDAOOdbcDirectDataSource extends.
    /// </summary>
    [ComImport, Guid("11296C3A-2E70-4EAB-99CA-79A62F411273"), CoClass(typeof(NgDAOJetEngineDataSourceClass))]
    public interface NgDAOJetEngineDataSource : INgDataSource
    {
    }
}
