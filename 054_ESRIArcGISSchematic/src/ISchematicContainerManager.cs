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
    /// Imports a COM interface on the IUnknown layout with no members, usable only to hold or pass
    /// a native object typed by this interface identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D1540942-97E5-4327-B138-774BBC34E6E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicContainerManager
    {
    }
}
