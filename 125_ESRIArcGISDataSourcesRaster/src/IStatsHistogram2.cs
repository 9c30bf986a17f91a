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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("07E094FF-CE7F-4B5A-9083-3485E9B3AA30"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatsHistogram2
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
    }
}
