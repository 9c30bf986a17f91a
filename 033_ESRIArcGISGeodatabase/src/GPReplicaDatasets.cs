// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares GPReplicaDatasets, which inherits IGPReplicaDatasets unchanged. Its CoClass link
    /// makes `new GPReplicaDatasets()` create a GPReplicaDatasetsClass.
    /// </summary>
    [ComImport, Guid("D2FFCBB4-CA81-4785-A3FE-AC804B9CC292"), CoClass(typeof(GPReplicaDatasetsClass))]
    public interface GPReplicaDatasets : IGPReplicaDatasets
    {
    }
}
