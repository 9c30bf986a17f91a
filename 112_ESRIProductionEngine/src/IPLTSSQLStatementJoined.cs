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
    /// This declares no members, so it only serves QueryInterface by this Guid. Any member added
    /// starts at the first slot after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F5369D6D-F989-4605-A116-4780B3E81580"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSSQLStatementJoined
    {
    }
}
