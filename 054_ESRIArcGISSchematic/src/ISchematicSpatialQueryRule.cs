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
    /// An empty interface. Casting a runtime callable wrapper to it queries for this IID and throws
    /// InvalidCastException if the native object doesn't implement it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("10BB2290-29F4-4DC2-84C6-DB75F69D27FF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicSpatialQueryRule
    {
    }
}
