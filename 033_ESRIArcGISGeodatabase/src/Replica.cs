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
    /// An empty ComImport interface over IReplica; writing `new Replica()` creates a ReplicaClass
    /// object through the CoClass mapping.
    /// </summary>
    [ComImport, Guid("863CCDC9-45A3-4C25-86E1-38B1DBD57526"), CoClass(typeof(ReplicaClass))]
    public interface Replica : IReplica
    {
    }
}
