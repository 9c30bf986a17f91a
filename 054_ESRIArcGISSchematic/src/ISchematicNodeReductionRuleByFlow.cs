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
    /// No members are declared here. A cast from a COM wrapper succeeds only when the native object
    /// accepts this IID in QueryInterface; otherwise it throws.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("68570F5E-2DC8-4C32-9DB2-B89A90368E51"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicNodeReductionRuleByFlow
    {
    }
}
