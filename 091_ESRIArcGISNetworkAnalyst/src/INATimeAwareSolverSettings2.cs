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
    /// Holds a time of day and its usage mode through an IUnknown-based vtable. The property order
    /// fixes the slots, so it must not change.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("101EB4DC-401E-4B71-9414-2090BA3C4A32"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INATimeAwareSolverSettings2
    {
        /// <summary>
        /// By default a DateTime is marshaled as an OLE Automation DATE, which holds no time zone
        /// or DateTimeKind.
        /// </summary>
        DateTime TimeOfDay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The getter and setter both carry an esriNATimeOfDayUsage enum value.
        /// </summary>
        esriNATimeOfDayUsage TimeOfDayUsage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
