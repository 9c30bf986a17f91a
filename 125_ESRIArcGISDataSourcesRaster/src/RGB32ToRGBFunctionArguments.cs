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
    /// Declares RGB32ToRGBFunctionArguments as a COM interface that adds nothing to
    /// IRasterFunctionArguments; through its CoClass attribute, new RGB32ToRGBFunctionArguments()
    /// in C# creates an RGB32ToRGBFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("6F6E28C6-A4C6-42A3-8B16-3E08A5D115B9"), CoClass(typeof(RGB32ToRGBFunctionArgumentsClass))]
    public interface RGB32ToRGBFunctionArguments : IRasterFunctionArguments
    {
    }
}
