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
    /// An IUnknown-based COM interface that declares no members; managed code can only hold it,
    /// pass it on or query for it, never call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A3D447BC-8238-4807-A038-8B2A729BB5B1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileEventArgs
    {
    }
}
