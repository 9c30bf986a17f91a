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
    /// Imports a COM interface on the IUnknown layout without members, so it acts only as a typed
    /// handle for native objects that support this identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2C520950-05F0-40FB-96E7-62E432E9DCBE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDatabaseRelease
    {
    }
}
