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
    /// Exposes ITinNodeArray's members unchanged; the CoClass attribute lets `new TinNodeArray()`
    /// construct a TinNodeArrayClass object without naming it.
    /// </summary>
    [ComImport, Guid("B1181AA3-0355-4C6F-B69C-5758FF49764C"), CoClass(typeof(TinNodeArrayClass))]
    public interface TinNodeArray : ITinNodeArray
    {
    }
}
