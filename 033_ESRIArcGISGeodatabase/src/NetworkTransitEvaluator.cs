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
    /// Interface constructible with new, producing a NetworkTransitEvaluatorClass object that
    /// callers reach only through the INetworkTransitEvaluator members.
    /// </summary>
    [ComImport, Guid("65E0D704-B391-4AF3-9B5A-4A5B9BE3C7C2"), CoClass(typeof(NetworkTransitEvaluatorClass))]
    public interface NetworkTransitEvaluator : INetworkTransitEvaluator
    {
    }
}
