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
    /// Wraps one raster description for a raster function's arguments in a single get/set property
    /// on an IUnknown-based COM interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1BE239E6-7CC1-4FB1-AFAF-ED20CE15C838"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterInfoFunctionArguments
    {
        /// <summary>
        /// Typed as IRasterInfo, so an object reached as IRasterInfo2 fits only if it also answers
        /// QueryInterface for IRasterInfo.
        /// </summary>
        IRasterInfo RasterInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
