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
    /// Empty COM interface: a cast performs QueryInterface for this GUID, and the interface itself
    /// exposes no members to call from C#.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0773BBC7-8569-4DDD-96E7-5B78D76CD5D9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteMeasurePointProperties2
    {
    }
}
