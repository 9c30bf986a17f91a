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
    /// Declares an empty COM-imported interface over IRasterFunctionArguments. Callers write new
    /// SpeckleFunctionArguments(), and the CoClass attribute substitutes a
    /// SpeckleFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("D6A405DB-7AD2-4BBA-B0E1-59A3829C2D70"), CoClass(typeof(SpeckleFunctionArgumentsClass))]
    public interface SpeckleFunctionArguments : IRasterFunctionArguments
    {
    }
}
