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
    /// Declares a COM interface without members, usable from managed code only as a type to cast or
    /// query a COM object by this GUID, never to call through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0878044D-FC67-42B2-9DC2-EA0FA871C5A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpeckleFunctionArguments
    {
    }
}
