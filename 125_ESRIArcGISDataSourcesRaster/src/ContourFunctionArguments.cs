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
    /// Adds no members to IRasterFunctionArguments. The CoClass attribute turns `new
    /// ContourFunctionArguments()` into creating a ContourFunctionArgumentsClass COM instance,
    /// which is used through the inherited argument members.
    /// </summary>
    [ComImport, Guid("0FB4A190-92EE-4912-8CAB-AA28E5E38E47"), CoClass(typeof(ContourFunctionArgumentsClass))]
    public interface ContourFunctionArguments : IRasterFunctionArguments
    {
    }
}
