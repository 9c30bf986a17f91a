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
    /// Declares a COM interface of four read-write properties on one COM object: a statistic type
    /// taken from an enum, integer column and row counts, and an input raster. Accessors are
    /// dispatched through the vtable in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A6A1F81-4F4D-4550-A8ED-E88BAA5E5F93"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatisticsFunctionArguments2
    {
        esriFocalStatisticType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int Columns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int Rows { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Marshaled as IUnknown and typed as object, so any value compiles here and the COM object
        /// decides at run time whether it accepts the raster.
        /// </summary>
        object Raster { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }
    }
}
