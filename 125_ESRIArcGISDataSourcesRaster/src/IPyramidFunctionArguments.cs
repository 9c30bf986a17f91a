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
    /// COM interface with an empty body; casting a COM object to it makes the runtime call
    /// QueryInterface with this GUID, and an unsupported GUID surfaces as InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("21DEF2FD-3D55-4A90-AC48-4C3A176B2595"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPyramidFunctionArguments
    {
    }
}
