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
    /// COM interface over IRasterFunction with no extra members; the CoClass attribute lets new
    /// ReflectanceFunction() create a ReflectanceFunctionClass instance.
    /// </summary>
    [ComImport, Guid("B1831F4B-FD2B-45EB-863A-0F6AA4846CAB"), CoClass(typeof(ReflectanceFunctionClass))]
    public interface ReflectanceFunction : IRasterFunction
    {
    }
}
