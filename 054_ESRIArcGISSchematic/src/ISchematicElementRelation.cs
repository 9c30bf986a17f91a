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
    /// Imports an empty COM interface on the IUnknown layout. Native objects can be typed or
    /// queried through it, but none of their methods can be called.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7121D706-47B1-40B2-B8B7-AC1DBEA24129"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElementRelation
    {
    }
}
