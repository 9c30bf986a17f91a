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
    /// Remap function arguments interface with no members declared, usable only as a GUID identity
    /// in a COM interface query.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FDA3F51-71E2-46F9-BC02-3622AA5DA26E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRemapFunctionArguments
    {
    }
}
