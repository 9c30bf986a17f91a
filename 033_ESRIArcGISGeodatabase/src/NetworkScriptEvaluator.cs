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
    /// The CoClass attribute makes new NetworkScriptEvaluator() instantiate
    /// NetworkScriptEvaluatorClass; the interface exposes only what INetworkEvaluator declares.
    /// </summary>
    [ComImport, Guid("CA52FA89-5454-4F18-921A-D2F5C8FBB622"), CoClass(typeof(NetworkScriptEvaluatorClass))]
    public interface NetworkScriptEvaluator : INetworkEvaluator
    {
    }
}
