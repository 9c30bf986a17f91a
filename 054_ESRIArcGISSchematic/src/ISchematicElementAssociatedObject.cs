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
    /// Imports a COM interface on the IUnknown layout that declares no members, so casting a native
    /// object to it works only as a check that the interface is supported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("37256684-C509-4E5C-9B6A-42109AD38555"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElementAssociatedObject
    {
    }
}
