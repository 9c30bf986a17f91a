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
    /// Declares an empty COM interface on the IUnknown layout. A native object can be queried for
    /// it, but no method can be invoked through it until members are added in native vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E6F5D2F-B44A-4D44-B950-001B788F31EB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeAssociatedField
    {
    }
}
