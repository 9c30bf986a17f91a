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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D71C5843-3E28-40B5-B1D9-51AD3C20C56F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGKeyframeInterval
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayTime([MarshalAs(UnmanagedType.BStr)] out string pDisplayTime);
    }
}
