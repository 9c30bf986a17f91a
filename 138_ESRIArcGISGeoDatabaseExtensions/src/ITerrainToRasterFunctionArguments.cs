// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Argument set for turning a terrain into a raster, read and written through paired getters
    /// and setters whose vtable slots follow declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B932145-48A9-4237-AAFE-D22D593D7B87"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrainToRasterFunctionArguments
    {
        /// <summary>
        /// The terrain is typed only as object and marshaled as a raw IUnknown, so no particular
        /// interface is checked when it is set.
        /// </summary>
        object Terrain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        double CellWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        esriSurfaceInterpolationType TinToRasterInterpolationType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Cache settings cross as plain int and double values, with no range enforced on this
        /// side.
        /// </summary>
        int CacheMaxNumSurfaces { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double CacheRasterZTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
