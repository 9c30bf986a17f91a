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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E23F9247-E57B-4215-BBFA-E8CE805F2D5A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGGroupAnimationOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVisibilitySettings(out bool pbOneLayer, out bool pbAppear, out bool pbReverse);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutVisibilitySettings([In] bool bOneLayer, [In] bool bAppear, [In] bool bReverse);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTrackInterval(out double pBeginTime, out double pEndTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutTrackInterval([In] double BeginTime, [In] double EndTime);
    }
}
