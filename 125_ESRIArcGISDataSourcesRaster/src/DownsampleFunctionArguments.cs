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
    /// Adds no members to IRasterFunctionArguments. Because of the CoClass attribute, `new
    /// DownsampleFunctionArguments()` creates a DownsampleFunctionArgumentsClass COM object, typed
    /// as this interface, without the caller naming the class.
    /// </summary>
    [ComImport, Guid("F1B82A69-9D44-4362-A7EA-B47BE61830B6"), CoClass(typeof(DownsampleFunctionArgumentsClass))]
    public interface DownsampleFunctionArguments : IRasterFunctionArguments
    {
    }
}
