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
    /// ContrastBrightnessFunctionArguments()` creates a ContrastBrightnessFunctionArgumentsClass
    /// COM object, typed as this interface for callers.
    /// </summary>
    [ComImport, Guid("E03A760E-10B9-460B-BE03-617B3C06A883"), CoClass(typeof(ContrastBrightnessFunctionArgumentsClass))]
    public interface ContrastBrightnessFunctionArguments : IRasterFunctionArguments
    {
    }
}
