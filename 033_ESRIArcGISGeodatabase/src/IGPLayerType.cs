// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares a COM interface with no members and only a GUID; casting an object to it asks
    /// QueryInterface and throws when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B0AD7FF1-2128-47D9-851B-924595A1F2CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPLayerType
    {
    }
}
