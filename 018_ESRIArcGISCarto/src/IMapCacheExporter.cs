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
    /// Defines an automation-compatible COM interface by GUID only. It declares no methods, so
    /// references typed this way cannot start any native work directly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F3B0390B-2348-4E0E-BBAF-2CB39C82E8AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapCacheExporter
    {
    }
}
