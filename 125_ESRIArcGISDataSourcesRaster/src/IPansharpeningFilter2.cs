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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0782DC90-E66F-4F8F-AE01-32052B600EAD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPansharpeningFilter2
    {
        ESRI.ArcGIS.Geodatabase.IRaster PanImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        esriPansharpeningType PansharpeningType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryWeights(out double pRW, out double pGW, out double pBW, out double pIW);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutWeights([In] double RW, [In] double GW, [In] double BW, [In] double IW);

        ESRI.ArcGIS.Geodatabase.IRaster InfraredImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sharpen([In] double P, [In][Out] ref double R, [In][Out] ref double G, [In][Out] ref double b, [In][Out] ref double I);
    }
}
