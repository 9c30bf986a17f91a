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
    /// new NetworkConstantEvaluator() creates NetworkConstantEvaluatorClass and exposes it as the
    /// general INetworkEvaluator interface.
    /// </summary>
    [ComImport, Guid("EF82F0FA-8902-4D6D-8E4D-71D32876D72C"), CoClass(typeof(NetworkConstantEvaluatorClass))]
    public interface NetworkConstantEvaluator : INetworkEvaluator
    {
    }
}
