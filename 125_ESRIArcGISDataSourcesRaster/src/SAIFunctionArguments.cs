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
    /// Adds no members to IRasterFunctionArguments; new SAIFunctionArguments() creates
    /// SAIFunctionArgumentsClass through CoClass, typed as this interface.
    /// </summary>
    [ComImport, Guid("94257D2B-88F3-442D-A4B9-5B19E93BF503"), CoClass(typeof(SAIFunctionArgumentsClass))]
    public interface SAIFunctionArguments : IRasterFunctionArguments
    {
    }
}
