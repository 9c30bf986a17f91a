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
    /// Only IName's members are available on it; `new TinName()` creates a TinNameClass object
    /// thanks to the CoClass attribute.
    /// </summary>
    [ComImport, Guid("E8E34517-B935-4108-8D6D-6E6AA87E69E9"), CoClass(typeof(TinNameClass))]
    public interface TinName : IName
    {
    }
}
