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
    /// Inherits IRasterFunctionArguments and adds nothing. It carries a Guid and a CoClass link, so
    /// new ShadedReliefFunctionArguments() produces a ShadedReliefFunctionArgumentsClass object for
    /// callers.
    /// </summary>
    [ComImport, Guid("3792DC23-8E96-453D-8D90-988FC9961E98"), CoClass(typeof(ShadedReliefFunctionArgumentsClass))]
    public interface ShadedReliefFunctionArguments : IRasterFunctionArguments
    {
    }
}
