// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Carries only an interface identity. No members are declared, so a reference of this type
    /// exposes no callable operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9C4F8707-A93A-4D23-BA83-EE00E82E2394"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTableTimeDescription
    {
    }
}
