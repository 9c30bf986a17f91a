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
    /// Adds no members to IRasterFunctionArguments. The CoClass attribute lets `new
    /// ClassifyFunctionArguments()` create a ClassifyFunctionArgumentsClass instance, so callers
    /// can use it without naming the class.
    /// </summary>
    [ComImport, Guid("409D65A5-50EB-47BC-ACD6-A79BAE940901"), CoClass(typeof(ClassifyFunctionArgumentsClass))]
    public interface ClassifyFunctionArguments : IRasterFunctionArguments
    {
    }
}
