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
    /// Shares the ITinElement base with TinEdge, adding no members; CoClass makes `new TinNode()`
    /// create a TinNodeClass instance.
    /// </summary>
    [ComImport, Guid("CAB7E961-49DC-45A7-A5CD-082194C34579"), CoClass(typeof(TinNodeClass))]
    public interface TinNode : ITinElement
    {
    }
}
