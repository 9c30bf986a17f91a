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
    /// Exposes eight read-only getters on an IUnknown-based interface, starting with the same two
    /// members as INAServerRouteResults in the same order, then adding impedances, route
    /// geometries, three record sets and directions. No inheritance is declared, so every slot is
    /// listed here and calls depend on this exact order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("26CC1E24-A480-445B-8857-1C988009CA97"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerRouteResults2
    {
        ESRI.ArcGIS.Carto.IMapImage MapImage { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returned as a SAFEARRAY of doubles and copied into a new managed array on each read, so
        /// cache the result instead of calling the getter once per element.
        /// </summary>
        double[] TotalImpedances { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each element of the marshaled SAFEARRAY is an IPolyline interface pointer; this getter
        /// sits in the fourth slot, right after TotalImpedances.
        /// </summary>
        ESRI.ArcGIS.Geometry.IPolyline[] RouteGeometries { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Routes, Stops and Barriers each come back as an IRecordSet interface pointer through
        /// Interface marshaling, in three consecutive getter slots.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRecordSet Routes { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Stops { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geodatabase.IRecordSet Barriers { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// The last slot of this interface; its SAFEARRAY of INAStreetDirections pointers becomes a
        /// new managed array on every read.
        /// </summary>
        INAStreetDirections[] Directions { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
