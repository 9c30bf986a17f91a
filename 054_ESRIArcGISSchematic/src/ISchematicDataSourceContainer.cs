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
    /// Declares an empty COM interface on the IUnknown layout. Managed code can cast a native
    /// object to it but has no members to invoke.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E44FA1DC-421E-432F-B446-943DB7E07370"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDataSourceContainer
    {
    }
}
