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
    /// Exposes nine read-only properties on an IUnknown-based interface, with one getter slot each
    /// in the order written. The map image, solve messages and record sets come back as interface
    /// pointers, while TotalImpedances, CFRouteGeometries and Directions return arrays that COM
    /// interop marshals as SAFEARRAYs by default.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FB0DC416-66A3-4E58-9785-EA21FD2B5DD1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerClosestFacilityResults2
    {
        ESRI.ArcGIS.Carto.IMapImage MapImage { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double[] TotalImpedances { get; }

        ESRI.ArcGIS.Geometry.IPolyline[] CFRouteGeometries { get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet CFRoutes { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Facilities { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Incidents { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Barriers { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Each read converts the SAFEARRAY into a new managed array of INAStreetDirections
        /// interface pointers, so read it once and keep the reference rather than calling the
        /// getter inside a loop.
        /// </summary>
        INAStreetDirections[] Directions { get; }
    }
}
