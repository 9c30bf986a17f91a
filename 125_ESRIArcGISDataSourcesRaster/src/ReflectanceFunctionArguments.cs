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
    /// Adds nothing to IRasterFunctionArguments; new ReflectanceFunctionArguments() produces
    /// ReflectanceFunctionArgumentsClass through CoClass, and the GUID is the interface's COM
    /// identity.
    /// </summary>
    [ComImport, Guid("36F880FD-FCE9-4412-A8F6-5157002011F0"), CoClass(typeof(ReflectanceFunctionArgumentsClass))]
    public interface ReflectanceFunctionArguments : IRasterFunctionArguments
    {
    }
}
