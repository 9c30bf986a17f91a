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
    /// Declares a memberless COM interface on the IUnknown layout that serves only as a type for
    /// casting native objects and declaring parameters.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E328E1C-1BD5-4ED7-92EF-D9807C224A9B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilderContext
    {
    }
}
