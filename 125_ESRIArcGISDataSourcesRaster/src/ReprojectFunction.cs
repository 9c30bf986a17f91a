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
    /// Function interface with an empty body over IRasterFunction; new ReprojectFunction() creates
    /// ReprojectFunctionClass, the type named in its CoClass attribute.
    /// </summary>
    [ComImport, Guid("79A32FEE-6FFF-4D6E-9B7A-574E0E711866"), CoClass(typeof(ReprojectFunctionClass))]
    public interface ReprojectFunction : IRasterFunction
    {
    }
}
