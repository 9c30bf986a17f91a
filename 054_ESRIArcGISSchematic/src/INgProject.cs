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
    /// Has no members; only usable as a typed reference or a cast target. Added members take vtable
    /// slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4FA61D03-38C0-4B5D-BE9F-9DA4A5AFE506"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgProject
    {
    }
}
