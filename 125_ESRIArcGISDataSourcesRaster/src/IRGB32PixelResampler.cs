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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A08C1DB7-812D-4D6F-8A26-8F3AB80AAC6F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRGB32PixelResampler
    {
        bool SupportLinearScaling { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool LinearScaling { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int WindowSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool DownSampling { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resample([In] int iCol, [In] int iRow, [In] int nCols, [In] int nRows, [In][ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points, [In] double ulx, [In] double uly, [In] double Dx, [In] double Dy, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pSrcPixelBlock, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pDstPixelBlock);
    }
}
