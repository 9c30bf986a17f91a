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
    /// Argument interface with no members of its own beyond IRasterFunctionArguments; new
    /// RasterFunctionTemplateArguments() returns a RasterFunctionTemplateArgumentsClass object via
    /// the CoClass attribute.
    /// </summary>
    [ComImport, Guid("3D4CF8B1-75AA-47AB-B24D-DCCEB33B8175"), CoClass(typeof(RasterFunctionTemplateArgumentsClass))]
    public interface RasterFunctionTemplateArguments : IRasterFunctionArguments
    {
    }
}
