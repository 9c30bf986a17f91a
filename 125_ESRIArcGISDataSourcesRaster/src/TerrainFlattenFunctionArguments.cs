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
    /// Inherits IRasterFunctionArguments and declares nothing further. The Guid and CoClass
    /// attribute let new TerrainFlattenFunctionArguments() create a
    /// TerrainFlattenFunctionArgumentsClass object for callers.
    /// </summary>
    [ComImport, Guid("F9DF4C3A-22B0-428C-8522-4116CBBBFCD8"), CoClass(typeof(TerrainFlattenFunctionArgumentsClass))]
    public interface TerrainFlattenFunctionArguments : IRasterFunctionArguments
    {
    }
}
