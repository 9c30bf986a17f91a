// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1A3BDFF1-1C0B-4143-A3FA-AB6518DD690A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphTEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphTChanged([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In][MarshalAs(UnmanagedType.BStr)] string kind);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphTDataSourceEventReceived([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] int iSeries, [In][MarshalAs(UnmanagedType.BStr)] string kind, [In][Out] ref bool bProcessEventInwardly);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphTLoadingStatus([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] int iSeries, [In][MarshalAs(UnmanagedType.BStr)] string info, [In][Out] ref bool bKeepGoing);
    }
}
