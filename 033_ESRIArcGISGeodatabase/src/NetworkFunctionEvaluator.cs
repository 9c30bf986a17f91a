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
    /// CoClass ties this interface to NetworkFunctionEvaluatorClass so that new creates one;
    /// callers get only the inherited INetworkEvaluator members.
    /// </summary>
    [ComImport, Guid("09823BEA-F16F-49CE-B9B9-E739D2A6C470"), CoClass(typeof(NetworkFunctionEvaluatorClass))]
    public interface NetworkFunctionEvaluator : INetworkEvaluator
    {
    }
}
