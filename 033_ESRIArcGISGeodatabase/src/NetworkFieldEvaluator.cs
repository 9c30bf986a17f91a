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
    /// COM interface bound by CoClass to NetworkFieldEvaluatorClass, so new creates that object; it
    /// declares nothing beyond INetworkEvaluator.
    /// </summary>
    [ComImport, Guid("4E6200CA-977E-4634-8971-AA37F8235E98"), CoClass(typeof(NetworkFieldEvaluatorClass))]
    public interface NetworkFieldEvaluator : INetworkEvaluator
    {
    }
}
