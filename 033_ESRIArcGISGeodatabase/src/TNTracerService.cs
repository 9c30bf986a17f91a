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
    /// Exposes ITracer and nothing more; the CoClass attribute routes `new TNTracerService()` to
    /// creating a TNTracerServiceClass instance behind this interface.
    /// </summary>
    [ComImport, Guid("1675AB70-9B5E-4A64-A0FB-F2147EAA57FB"), CoClass(typeof(TNTracerServiceClass))]
    public interface TNTracerService : ITracer
    {
    }
}
