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
    /// Declares no members beyond IReplicaDataset; the CoClass attribute lets `new
    /// ReplicaDataset()` create a ReplicaDatasetClass instance typed by this interface.
    /// </summary>
    [ComImport, Guid("24557997-1DE8-456D-8AA9-58987791D2A5"), CoClass(typeof(ReplicaDatasetClass))]
    public interface ReplicaDataset : IReplicaDataset
    {
    }
}
