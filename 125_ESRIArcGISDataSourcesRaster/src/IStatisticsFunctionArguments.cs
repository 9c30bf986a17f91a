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
    /// Declares a memberless COM interface, so managed code can use it only as a type, to cast or
    /// query a COM object by its GUID, not to call anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("973FC8B6-611A-41B9-9257-18E2269DB10B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatisticsFunctionArguments
    {
    }
}
