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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D7D3775E-2F05-4E78-9639-40F4A844DBDE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IViewRefresh
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PartialRefresh([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PartialRefreshShape([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] double symbolSizePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AnimationRefresh([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AnimationRefreshShape([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] double symbolSizePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshItem([In][MarshalAs(UnmanagedType.IUnknown)] object Data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshCaches();
    }
}
