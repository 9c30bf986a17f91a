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
    /// Declares RGB32ToRGBFunction as an empty COM interface over IRasterFunction; the CoClass
    /// attribute lets C# callers write new RGB32ToRGBFunction() and receive an
    /// RGB32ToRGBFunctionClass object.
    /// </summary>
    [ComImport, Guid("847DAEC5-E9C7-4A26-A349-0148A69CBB40"), CoClass(typeof(RGB32ToRGBFunctionClass))]
    public interface RGB32ToRGBFunction : IRasterFunction
    {
    }
}
