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
    /// Adds no members to IRasterFunctionArguments. With the CoClass attribute, `new
    /// CurvatureFunctionArguments()` creates a CurvatureFunctionArgumentsClass instance, which
    /// callers use only through the inherited argument members.
    /// </summary>
    [ComImport, Guid("9BBC6509-6D88-42CD-96CA-BD5F60A3716B"), CoClass(typeof(CurvatureFunctionArgumentsClass))]
    public interface CurvatureFunctionArguments : IRasterFunctionArguments
    {
    }
}
