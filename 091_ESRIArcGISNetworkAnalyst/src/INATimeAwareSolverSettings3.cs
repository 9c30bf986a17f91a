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
    /// Extends the time-of-day pair with a boolean flag over an IUnknown-based vtable. Slots follow
    /// declaration order, so new members can only be appended.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("47D3C27D-BD17-4B89-A650-A14DCF099B1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INATimeAwareSolverSettings3
    {
        /// <summary>
        /// By default this is marshaled as an OLE Automation DATE, so any Kind set on the .NET
        /// value is dropped.
        /// </summary>
        DateTime TimeOfDay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The getter and setter both carry an esriNATimeOfDayUsage enum value.
        /// </summary>
        esriNATimeOfDayUsage TimeOfDayUsage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The DATE carries no zone, so this separate flag is the only place a UTC reading can be
        /// recorded.
        /// </summary>
        bool TimeOfDayIsUTC { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
