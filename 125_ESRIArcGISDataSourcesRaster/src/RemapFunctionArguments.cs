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
    /// COM interface adding nothing to IRasterFunctionArguments; new RemapFunctionArguments()
    /// creates RemapFunctionArgumentsClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("469929BE-0259-4A72-85C8-05CBC4E22C8B"), CoClass(typeof(RemapFunctionArgumentsClass))]
    public interface RemapFunctionArguments : IRasterFunctionArguments
    {
    }
}
