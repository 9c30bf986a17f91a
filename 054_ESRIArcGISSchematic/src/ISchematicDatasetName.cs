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
    /// Imports an empty COM interface on the IUnknown layout. Members added here would need to
    /// follow the native vtable order to call the right methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5A77D4CD-CE9B-412B-BB8D-008D485AFB87"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDatasetName
    {
    }
}
