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
    /// Declares no members, so in .NET it serves only for type tests and casts, which become
    /// QueryInterface calls for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C5FCCD8E-BE84-4528-A631-6983A09D75C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTopologyElementTypeFilter
    {
    }
}
