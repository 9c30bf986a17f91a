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
    /// It declares no methods, so an object cast to this type exposes nothing callable. The cast
    /// succeeds only if the COM object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C010A2C1-BDD9-4B3A-8EBA-2A871A92B638"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISynchronizeParameters
    {
    }
}
