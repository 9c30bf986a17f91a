// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Repeats the nine getters of INAServerClosestFacilityResults2 in the same order and appends
    /// CompactDirections as a tenth slot. No inheritance is declared, so the shared members have to
    /// stay listed here, ahead of the new one, for their slots to line up.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D34522F-F142-4268-B1D1-054A93FB6D21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerClosestFacilityResults3
    {
        ESRI.ArcGIS.Carto.IMapImage MapImage { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double[] TotalImpedances { get; }

        ESRI.ArcGIS.Geometry.IPolyline[] CFRouteGeometries { get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet CFRoutes { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Facilities { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Incidents { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Barriers { [return: MarshalAs(UnmanagedType.Interface)] get; }

        INAStreetDirections[] Directions { get; }

        /// <summary>
        /// Returned as a SAFEARRAY of INACompactStreetDirections interface pointers and converted
        /// into a new managed array on every read, so cache the result instead of calling the
        /// getter repeatedly.
        /// </summary>
        INACompactStreetDirections[] CompactDirections { get; }
    }
}
