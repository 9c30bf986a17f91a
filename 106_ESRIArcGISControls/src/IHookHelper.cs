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
    /// Maps this name to an IUnknown-based COM interface; its properties fill vtable slots in
    /// declaration order after IUnknown, so inserting or reordering them would send calls to the
    /// wrong COM method.
    /// </summary>
    [Guid("F4507308-A1DD-4611-8122-D2F617BCE42A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHookHelper
    {
        /// <summary>
        /// Read and written as IDispatch, so the object passed in must support IDispatch.
        /// </summary>
        object Hook { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Get-only, so the view comes from the COM object and cannot be assigned here.
        /// </summary>
        IActiveView ActiveView { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Get-only, marshalled as a plain interface pointer.
        /// </summary>
        IMap FocusMap { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    }
}
