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
    /// It declares no members. A cast to it succeeds only when the object answers QueryInterface
    /// for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("58D318A3-64B0-46D6-9863-D8A110BF267B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinContourRenderer
    {
    }
}
