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
    /// Declares a memberless COM interface; a cast to it asks the COM object, through
    /// QueryInterface, whether it supports this GUID, and nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CD793AD-2257-436D-8159-A126E30F236A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRealTimeDestination
    {
    }
}
