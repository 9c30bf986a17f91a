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
    /// Adds no members to IRasterFunctionArguments. Because of the CoClass attribute, `new
    /// CompositeBandFunctionArguments()` instantiates CompositeBandFunctionArgumentsClass, and the
    /// object is typed as this COM interface.
    /// </summary>
    [ComImport, Guid("5A591A20-E4C7-4CBF-9C08-EC2E850D826A"), CoClass(typeof(CompositeBandFunctionArgumentsClass))]
    public interface CompositeBandFunctionArguments : IRasterFunctionArguments
    {
    }
}
