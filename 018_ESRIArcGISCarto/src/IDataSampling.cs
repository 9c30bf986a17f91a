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
    /// Typed only by GUID; a cast to it asks the COM object through QueryInterface, and an as cast
    /// yields null when the interface is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2CED0B3C-83D2-4EB7-87B3-2182E2B06C0E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataSampling
    {
    }
}
