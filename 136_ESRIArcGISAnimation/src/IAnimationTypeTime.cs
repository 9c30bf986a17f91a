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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("313D8F64-EC24-4190-BA63-E198B6663B12"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnimationTypeTime
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignTimeRange([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
    }
}
