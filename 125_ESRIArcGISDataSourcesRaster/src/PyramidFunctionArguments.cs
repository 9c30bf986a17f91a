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
    /// Declares PyramidFunctionArguments as a COM interface adding no members to
    /// IRasterFunctionArguments; through its CoClass attribute, new PyramidFunctionArguments() in
    /// C# creates a PyramidFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("EE7E9C91-B007-4775-9233-B4486EC89473"), CoClass(typeof(PyramidFunctionArgumentsClass))]
    public interface PyramidFunctionArguments : IRasterFunctionArguments
    {
    }
}
