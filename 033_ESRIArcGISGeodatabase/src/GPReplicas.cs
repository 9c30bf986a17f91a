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
    /// Declares the COM interface GPReplicas, which adds nothing to IGPReplicas. Through CoClass,
    /// `new GPReplicas()` creates a GPReplicasClass.
    /// </summary>
    [ComImport, Guid("6FE3BD7E-9B84-4950-BF99-12C481040C96"), CoClass(typeof(GPReplicasClass))]
    public interface GPReplicas : IGPReplicas
    {
    }
}
