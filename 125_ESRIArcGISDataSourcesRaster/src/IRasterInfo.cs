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
    /// Carries a raster's placement and size (extent, native extent, cell size, geodata transform
    /// and pixel dimensions) through a COM vtable laid out in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("55CBA0A0-3839-40A9-8519-569810D097AD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterInfo
    {
        /// <summary>
        /// Settable, whereas NativeExtent below is read-only in this interface.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Getter only here; IRasterInfo2 adds a setter in its own slot.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope NativeExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Cell size travels as a geodatabase IPnt, not a geometry point.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IPnt CellSize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.Geodatabase.IGeodataXform GeodataXform { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Width and Height have no setters, so this interface can only read them.
        /// </summary>
        int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
