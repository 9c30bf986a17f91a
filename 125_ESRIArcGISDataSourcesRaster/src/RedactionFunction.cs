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
    /// Inherits IRasterFunction with an empty body; via CoClass, new RedactionFunction() constructs
    /// RedactionFunctionClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("914FAF13-78A5-46C5-8C0A-C242B8FF785C"), CoClass(typeof(RedactionFunctionClass))]
    public interface RedactionFunction : IRasterFunction
    {
    }
}
