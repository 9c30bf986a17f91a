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
    /// Declares GPReplicaDataset, a memberless COM interface over IGPValue. The CoClass attribute
    /// maps `new GPReplicaDataset()` to GPReplicaDatasetClass.
    /// </summary>
    [ComImport, Guid("3ECB7828-4EF0-4999-82DD-E8A37DFAA7EC"), CoClass(typeof(GPReplicaDatasetClass))]
    public interface GPReplicaDataset : IGPValue
    {
    }
}
