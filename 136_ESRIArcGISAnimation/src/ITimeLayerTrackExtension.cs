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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0C5A3F06-C264-4090-9A40-93F7A0A590E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeLayerTrackExtension
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Animation.ITimeWindow GetTimeWindow([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.IUnknown), In] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTrackExtension([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack);
    }
}
