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
    /// A COM interface with no members, so it marks an object by GUID through QueryInterface only.
    /// Any members added to it must match the native vtable order exactly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BEB75D9A-E18A-49F9-BBC5-1093AC581A1E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISwathFunctionArguments
    {
    }
}
