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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("542C2C29-671B-4126-BA4A-62A84A2FFC8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerDrawSetup
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeDraw([In] esriViewDrawPhase viewPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterDraw([In] esriViewDrawPhase viewPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    }
}
