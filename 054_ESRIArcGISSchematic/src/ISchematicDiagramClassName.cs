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
    /// Imports a COM interface on the IUnknown layout with no members. ISchematicAnalystFindPath
    /// and ISchematicAnalystFindOverlappingLinks use it as the type of their diagram class name
    /// property.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3C17308F-4107-4A28-9484-9FFC1ED0BF7B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDiagramClassName
    {
    }
}
