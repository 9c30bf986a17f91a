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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5794B193-8C21-40B4-8A42-3695AEA6D075"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterXformer2
    {
        double ApproximationTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        IPixelResampler PixelResampler { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        IRaster Raster { [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([MarshalAs(UnmanagedType.Interface), In] IRaster pRaster);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([MarshalAs(UnmanagedType.Interface), In] IPnt tlc, [MarshalAs(UnmanagedType.Interface), In] IPixelBlock pPixelBlock);
    }
}
