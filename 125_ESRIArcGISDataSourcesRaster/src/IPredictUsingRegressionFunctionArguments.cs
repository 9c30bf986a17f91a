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
    /// COM interface with no members keyed by its IID; casting an object to it checks support for
    /// the interface and exposes no argument properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D9F9B5B2-01B1-4622-B213-38BEB3F8139A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPredictUsingRegressionFunctionArguments
    {
    }
}
