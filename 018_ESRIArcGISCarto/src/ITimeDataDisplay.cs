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
    /// It declares no members and serves only as a COM type. A cast to it succeeds only if
    /// QueryInterface finds this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3CA6A90A-4423-4310-A310-1050A88892AF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeDataDisplay
    {
    }
}
