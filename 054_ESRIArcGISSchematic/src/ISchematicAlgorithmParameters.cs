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
    /// Imports a COM interface on the IUnknown layout with no members, so it serves only as a cast
    /// target or parameter type. Any member added must match the native vtable order exactly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1145B247-D64F-4FE5-B298-9E761E3147CE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAlgorithmParameters
    {
    }
}
