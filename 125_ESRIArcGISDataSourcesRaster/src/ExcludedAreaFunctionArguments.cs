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
    /// Adds no members to IExcludedAreaFunctionArguments. Its CoClass attribute means `new
    /// ExcludedAreaFunctionArguments()` creates an ExcludedAreaFunctionArgumentsClass COM instance,
    /// typed as this interface, without the caller naming the class.
    /// </summary>
    [ComImport, Guid("07CD03E9-027D-44F0-875F-CC5253D1A56E"), CoClass(typeof(ExcludedAreaFunctionArgumentsClass))]
    public interface ExcludedAreaFunctionArguments : IExcludedAreaFunctionArguments
    {
    }
}
