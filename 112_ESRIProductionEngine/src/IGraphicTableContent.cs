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
    /// An IUnknown COM interface with an empty body: it serves as a type to hold or query for, and
    /// exposes no callable members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("914C29CB-2D39-40BE-853C-707AC44DADEA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicTableContent
    {
    }
}
