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
    /// Argument interface adding no members to IRasterFunctionArguments; new
    /// RedactionFunctionArguments() creates RedactionFunctionArgumentsClass, the type named by its
    /// CoClass attribute.
    /// </summary>
    [ComImport, Guid("21EC5660-8D4E-4765-9B13-F82FC78BB748"), CoClass(typeof(RedactionFunctionArgumentsClass))]
    public interface RedactionFunctionArguments : IRasterFunctionArguments
    {
    }
}
