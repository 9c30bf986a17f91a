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
    /// Has an empty body, so nothing is callable through it. A cast to it goes through
    /// QueryInterface with this IID and throws InvalidCastException if the object declines.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C7A9C050-CD0B-4B82-9873-CA99AECFDEE6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicNodeReductionRuleByPriority
    {
    }
}
