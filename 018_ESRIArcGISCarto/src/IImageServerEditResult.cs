// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members. Any member added must follow the native slot order exactly, because
    /// IUnknown-based interfaces are bound by position and not by name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("60FE746D-8014-41F3-88C4-6C62E90A74BC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageServerEditResult
    {
    }
}
