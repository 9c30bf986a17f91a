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
    /// Imports a COM interface of five read-write properties: three doubles, an integer and a
    /// geometry. Declaration order fixes the vtable slots, so members stay in this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("101CF58E-4A9F-46A0-9AFB-9F4A376F69D5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICellSizeLevel2
    {
        /// <summary>
        /// The setter is listed before the getter, and that accessor order is kept as written
        /// because it sets which vtable slot each accessor uses.
        /// </summary>
        double CellSize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Marshaled as a COM interface pointer; the getter returns the geometry the COM object
        /// holds, and the setter passes one in-only.
        /// </summary>
        IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Set-before-get order again, and the integer crosses by value.
        /// </summary>
        int ID { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Same layout as MinimumCellSize below: a by-value double with the setter first.
        /// </summary>
        double MaximumCellSize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        double MinimumCellSize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
