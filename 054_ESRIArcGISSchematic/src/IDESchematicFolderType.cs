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
    /// Has no members, so it only serves for typing, passing and casting. Any members added take
    /// vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB6B777D-5BCE-46AF-8FD7-E5589FC409A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDESchematicFolderType
    {
    }
}
