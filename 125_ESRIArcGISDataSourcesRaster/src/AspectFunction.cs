// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// new AspectFunction() creates an AspectFunctionClass. It exposes just the IRasterFunction
    /// members, because this interface declares none.
    /// </summary>
    [ComImport, Guid("B9917A5F-CD6F-4A91-B5D2-FF40CDC2F16C"), CoClass(typeof(AspectFunctionClass))]
    public interface AspectFunction : IRasterFunction
    {
    }
}
