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
    /// Creating this interface with new builds a NetworkEdgeTrafficEvaluatorClass instance, and
    /// through it callers reach only IGPDescribe members.
    /// </summary>
    [ComImport, Guid("998F9B63-F62A-4407-BC29-F89226A3ECB4"), CoClass(typeof(NetworkEdgeTrafficEvaluatorClass))]
    public interface NetworkEdgeTrafficEvaluator : IGPDescribe
    {
    }
}
