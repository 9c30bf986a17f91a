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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("94DCDCC9-ADB3-4ABA-A245-A8018D65A210"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatsHistogram4
    {
        double Min { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double Max { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double Mean { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double StdDev { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutHistogramMinmax([In] double Min, [In] double Max);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryHistogramMinmax(out double Min, out double Max);

        object Histogram { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutStats([In] double Min, [In] double Max, [In] double Mean, [In] double StdDev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryStats(out double Min, out double Max, out double Mean, out double StdDev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Empty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasStats();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasHistogram();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Accumulate([In] double Value, [In] int Count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        double PixelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutHistogramInfo([In] int Size, [In] double Resolution, [In] double minh, [In] double maxh);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryHistogramInfo(out int Size, out double Resolution, out double minh, out double maxh);

        IRasterStatistics RasterStatistics { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IRasterHistogram RasterHistogram { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitCovariances([In] int nBands);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AccumulateCovariance([In] int iBand, [In] double numValidPixel, [In] double xy, [In] double x, [In] double y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCovariances();

        object Covariances { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCovarAccu([In] int iBand, out double numValidPixel, out double covarXY, out double meanX, out double meanY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCovarAccu([In] int iBand, [In] double numValidPixel, [In] double covarXY, [In] double meanX, [In] double meanY);
    }
}
