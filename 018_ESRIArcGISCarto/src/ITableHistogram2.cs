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
    /// It declares no members, so it works only as a COM type. Casting an object to it runs
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("68176923-ACBD-4389-98F5-BC6422DF0BB1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableHistogram2
    {
    }
}
