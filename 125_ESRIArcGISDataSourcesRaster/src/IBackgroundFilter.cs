// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Holds no members, so an object typed as this interface exposes nothing callable here; it
    /// serves only for QueryInterface-based casts against the GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B9D4512D-8CF8-4553-8F70-F529399840F0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBackgroundFilter
    {
    }
}
