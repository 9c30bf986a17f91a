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
    /// Inherits IRasterFunctionArguments without additions; the CoClass attribute turns new
    /// RegionGrowFunctionArguments() into the creation of RegionGrowFunctionArgumentsClass.
    /// </summary>
    [ComImport, Guid("EDA1AA36-8159-4FB4-9E01-A52A2E02104A"), CoClass(typeof(RegionGrowFunctionArgumentsClass))]
    public interface RegionGrowFunctionArguments : IRasterFunctionArguments
    {
    }
}
