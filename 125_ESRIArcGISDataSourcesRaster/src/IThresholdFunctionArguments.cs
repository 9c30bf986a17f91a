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
    /// A member-free COM interface, reachable only through a cast or type test. A failed cast
    /// throws InvalidCastException because the object refused this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9CEB5CC6-75E3-450E-A859-B18F6F4634D0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IThresholdFunctionArguments
    {
    }
}
