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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("47547B94-FF77-4EA6-8637-B0A1B73F43C1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerLegendInfo
    {
    }
}
