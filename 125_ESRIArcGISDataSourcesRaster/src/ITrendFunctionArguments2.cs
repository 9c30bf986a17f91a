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
    /// Three read-write properties, bound by vtable order: the raster object first, then two
    /// double-array parameter sets.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("097F0A8B-3D91-47BB-A4CD-AD393D8F1570"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrendFunctionArguments2
    {
        /// <summary>
        /// This crosses as IUnknown, so any COM object can be assigned. The getter returns an
        /// untyped object that callers cast.
        /// </summary>
        object Raster { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// PlaneParameters and CurveParameters are separate IDoubleArray references. Nothing in
        /// this declaration fixes how many values each one holds.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray PlaneParameters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Assigning null passes a null interface pointer, and the native implementation alone
        /// decides how to treat it.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray CurveParameters { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
