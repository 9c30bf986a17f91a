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
    /// Declares a memberless COM interface for rasterize feature class function arguments; only its
    /// GUID identifies it when queried through IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DA90A5D4-3636-41AE-A27F-92BF1D62A074"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterizeFeatureClassFunctionArguments
    {
    }
}
