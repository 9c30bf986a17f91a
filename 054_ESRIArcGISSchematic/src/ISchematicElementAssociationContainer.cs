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
    /// Declares a memberless COM interface on the IUnknown layout. It is usable as a parameter or
    /// variable type, but it exposes no callable slot beyond IUnknown itself.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E8EB3FE-4EE9-47F4-A889-527310854F12"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElementAssociationContainer
    {
    }
}
