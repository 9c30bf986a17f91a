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
    /// Reports whether pyramids exist, holds a minimum size and builds pyramids, through three
    /// members in vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D82D3D85-F6B4-4732-BB60-9329B0963DA7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterPyramid2
    {
        /// <summary>
        /// Getter only; the bool marshals as VARIANT_BOOL, the default for COM interface members.
        /// </summary>
        bool Present { get; }

        /// <summary>
        /// The size is a geodatabase IPnt passed as an interface pointer in either direction.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IPnt MinimumSize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can surface only as a COM
        /// exception.
        /// </summary>
        void Create();
    }
}
