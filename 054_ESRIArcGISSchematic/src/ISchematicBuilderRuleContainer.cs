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
    /// Imports an empty COM interface on the IUnknown layout. Its only use from managed code is as
    /// a cast target or parameter type for native objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4E44141D-66E2-4CCD-94FA-A4D98A7D3EF9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilderRuleContainer
    {
    }
}
