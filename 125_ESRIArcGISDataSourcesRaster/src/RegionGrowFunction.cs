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
    /// Empty COM interface deriving from IRasterFunction; new RegionGrowFunction() creates
    /// RegionGrowFunctionClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("CCE684FC-82AD-41D1-B59B-D74E623E85D4"), CoClass(typeof(RegionGrowFunctionClass))]
    public interface RegionGrowFunction : IRasterFunction
    {
    }
}
