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
    /// Declares a memberless COM interface, usable from managed code only as a type to cast or
    /// query a COM object by this GUID, with nothing to call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("49C84FC1-B22F-4A9A-8C7F-7D507E53EFE0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IShadedReliefFunctionArguments
    {
    }
}
