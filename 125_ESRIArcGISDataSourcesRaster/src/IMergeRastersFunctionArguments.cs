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
    /// Declares no members; the only use in managed code is a cast that queries the COM object for
    /// this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5C38C9F2-8B44-4C02-A344-C5CFC82510F0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMergeRastersFunctionArguments
    {
    }
}
