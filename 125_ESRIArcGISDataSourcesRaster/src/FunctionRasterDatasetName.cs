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
    /// Adds no members to IName. The CoClass attribute means `new FunctionRasterDatasetName()`
    /// creates a FunctionRasterDatasetNameClass COM instance, which callers reach only through the
    /// inherited IName members.
    /// </summary>
    [ComImport, Guid("9271C512-812E-4721-84B4-C0009867872A"), CoClass(typeof(FunctionRasterDatasetNameClass))]
    public interface FunctionRasterDatasetName : IName
    {
    }
}
