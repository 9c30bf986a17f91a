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
    /// No members are declared; a cast to it only runs QueryInterface and exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2C690CC4-5E2C-470F-968B-2E7C661855DD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSView
    {
    }
}
