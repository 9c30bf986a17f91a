// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// IUnknown-based COM interface with no members, so casting to it only checks whether an object
    /// supports it; FOleAutomation limits any added members to Automation types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A631AE8F-2325-4A15-A58D-371A5F8C6860"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBatchCheckinProductCommand
    {
    }
}
