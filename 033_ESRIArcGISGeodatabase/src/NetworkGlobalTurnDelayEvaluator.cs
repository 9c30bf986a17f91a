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
    /// Interop interface that new turns into a NetworkGlobalTurnDelayEvaluatorClass instance,
    /// carrying no members apart from those of INetworkEvaluator.
    /// </summary>
    [ComImport, Guid("08230F9E-1669-4832-928F-2B07403A1B0B"), CoClass(typeof(NetworkGlobalTurnDelayEvaluatorClass))]
    public interface NetworkGlobalTurnDelayEvaluator : INetworkEvaluator
    {
    }
}
