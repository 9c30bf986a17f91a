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
    /// Adds no members to IRasterFunctionArguments. The CoClass attribute means `new
    /// ConstantFunctionArguments()` builds a ConstantFunctionArgumentsClass instance, typed as this
    /// interface, without the caller naming that class.
    /// </summary>
    [ComImport, Guid("0912F756-BDD1-4381-8414-2D1F265FA8EE"), CoClass(typeof(ConstantFunctionArgumentsClass))]
    public interface ConstantFunctionArguments : IRasterFunctionArguments
    {
    }
}
