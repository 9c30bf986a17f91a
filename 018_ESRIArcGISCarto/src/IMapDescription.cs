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
    /// Declares a member-less COM interface keyed by GUID. Casting a wrapped COM object to it
    /// performs QueryInterface and succeeds only if the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("603FE317-116A-4850-B87F-36ACFF00058B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapDescription
    {
    }
}
