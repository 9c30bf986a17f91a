// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Reads the traffic time step of a COM object as two read-only values, an interval number and
    /// the unit it is measured in.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AABE72EE-3242-4209-A5E6-46730D6956B2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrafficData
    {
        /// <summary>
        /// A bare number with no unit of its own; read it with TimeIntervalUnits, so 15 with a
        /// minutes unit means a quarter hour.
        /// </summary>
        [DispId(1610678272)]
        double TimeInterval { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610678273)]
        ESRI.ArcGIS.esriSystem.esriTimeUnits TimeIntervalUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
