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
    /// Imports an empty COM interface on the IUnknown layout. Any member added must follow the
    /// exact vtable order of the native interface, or calls will land on the wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0553AAE3-6371-4CDD-B504-270E5EC7E70F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilder
    {
    }
}
