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
    /// Start and Stop take no arguments and return nothing, in that slot order, so no interval or
    /// state is passed through this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("69AA8DC5-E1E6-40E6-B1E6-23B6CC766AE7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionTimer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }
}
