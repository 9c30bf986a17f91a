// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Maps this name to an IUnknown-based COM interface whose single declared member, Hook, takes
    /// the vtable slot after the IUnknown methods.
    /// </summary>
    [Guid("4AC22C9A-FEE6-4941-B6B1-9F90C9466704")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeHookHelper
    {
        /// <summary>
        /// Both accessors marshal the value as an IDispatch pointer, so any object assigned must
        /// expose IDispatch to cross into COM.
        /// </summary>
        object Hook { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
    }
}
