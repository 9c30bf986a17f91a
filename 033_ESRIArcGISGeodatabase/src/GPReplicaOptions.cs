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
    /// Declares GPReplicaOptions as a memberless COM interface over IGPReplicaOptions. The CoClass
    /// attribute makes `new GPReplicaOptions()` create GPReplicaOptionsClass.
    /// </summary>
    [ComImport, Guid("A9E7638E-6FF1-4D2E-84DC-F306ABD67B6D"), CoClass(typeof(GPReplicaOptionsClass))]
    public interface GPReplicaOptions : IGPReplicaOptions
    {
    }
}
