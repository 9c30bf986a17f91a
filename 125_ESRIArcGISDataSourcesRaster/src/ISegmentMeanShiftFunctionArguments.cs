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
    /// Declares a COM interface with no members, usable from managed code only as a type to cast or
    /// query a COM object by its GUID, never to call through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("15436B7C-E3CF-447E-8591-5BA7BC4CF172"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISegmentMeanShiftFunctionArguments
    {
    }
}
