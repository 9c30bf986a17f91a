// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty vtable interface: code can cast a COM object to it, which queries for the Guid
    /// above, but can call nothing on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("29157B3F-C84F-4EE8-8BC8-4D1981F6F148"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDiagramRuleDefinition
    {
    }
}
