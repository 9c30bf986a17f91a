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
    /// Declares the COM interface GPReplica, which adds nothing to IGPValue. Through CoClass, `new
    /// GPReplica()` yields a GPReplicaClass instance.
    /// </summary>
    [ComImport, Guid("D02F713E-4020-4C5B-BE0C-3DC8E48EBC7B"), CoClass(typeof(GPReplicaClass))]
    public interface GPReplica : IGPValue
    {
    }
}
