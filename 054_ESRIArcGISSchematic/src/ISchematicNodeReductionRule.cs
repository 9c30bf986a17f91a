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
    /// Carries no members, so only casts and type tests use it. Those send this IID to
    /// QueryInterface and fail with InvalidCastException when refused.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("575CE380-B673-45F8-8DD5-592A9E092810"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicNodeReductionRule
    {
    }
}
