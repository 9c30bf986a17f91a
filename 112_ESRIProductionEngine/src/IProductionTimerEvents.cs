// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Outgoing interface with one callback; OnTimeElapsed takes no arguments, so a sink learns
    /// only that it fired, and DispId 1 numbers it for dispatch clients.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("08484089-A5B8-4468-BAF2-3AF92C9A356E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionTimerEvents
    {
        [DispId(1)]
        void OnTimeElapsed();
    }
}
