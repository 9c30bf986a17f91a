// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("073ACF85-919A-414E-A850-A6FB1B42FA54"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationPlayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PlayAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pEnvironment, [In] bool bOverwrite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PauseAnimation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAnimation();
    }
}
