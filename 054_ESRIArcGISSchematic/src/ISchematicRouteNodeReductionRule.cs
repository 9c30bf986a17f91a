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
    /// Exposes nothing callable, so it is used only in casts and type tests. Those call
    /// QueryInterface with this IID and fail when the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DACA148A-B5EF-439A-B90E-A81BA40D4F88"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicRouteNodeReductionRule
    {
    }
}
