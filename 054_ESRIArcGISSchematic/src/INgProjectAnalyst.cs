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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EFE3CD3E-E5C8-46E7-A58B-9FFBDB3B44CD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgProjectAnalyst
    {
    }
}
