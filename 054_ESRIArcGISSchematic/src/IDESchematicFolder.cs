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
    /// Has no members; a reference is only good for passing on or casting. Added members take
    /// vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1224C54A-E409-46E4-B216-941B63C9158D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDESchematicFolder
    {
    }
}
