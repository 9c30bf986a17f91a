// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Describes a raster function with its arguments and variables as an IUnknown-based COM
    /// interface; its accessors fill vtable slots in the order declared, so reordering members
    /// would send calls to the wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CF581019-E241-4299-A18C-055D34B841E2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionTemplate
    {
        /// <summary>
        /// Getter and setter each take their own slot, and the setter hands the function over as an
        /// interface pointer.
        /// </summary>
        IRasterFunction Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Arguments cross as a VARIANT, so any value a VARIANT can hold fits here, unlike the
        /// IUnknown form in IRasterFunctionTemplate2.
        /// </summary>
        object Arguments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Only a getter is declared, so a new array cannot be assigned through this interface.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IArray Variables { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
