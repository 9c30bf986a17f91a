// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Serves as the sole base of GpsPositionDialog yet declares no methods; any member added here
    /// must match the native vtable position, since IUnknown interfaces bind by slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D17664EF-30CD-44CC-A6DF-F566137D4442"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGpsPositionDialog
    {
    }
}
