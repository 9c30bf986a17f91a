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
    /// COM interface identified only by its GUID. It declares no members, so a cast to it just runs
    /// QueryInterface, and any call must go through another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CCDD29D7-6C2B-4712-82F5-C1C9C44F584D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerTimeInfo
    {
    }
}
