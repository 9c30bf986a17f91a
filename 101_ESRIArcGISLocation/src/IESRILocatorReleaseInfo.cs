// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// An empty IUnknown-derived COM import: holding a reference typed by it proves the object
    /// supports this GUID, but no vtable slots are reachable from C#.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4BE8D880-5244-46D2-B9D3-3D0AB6FF73DB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IESRILocatorReleaseInfo
    {
    }
}
