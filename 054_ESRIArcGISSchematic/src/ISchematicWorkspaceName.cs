// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Has an empty body, so only type checks and casts use it. Each queries the COM object for the
    /// IID above and throws on refusal.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3C8EFD05-9E03-4714-8353-24710BBD1850"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicWorkspaceName
    {
    }
}
