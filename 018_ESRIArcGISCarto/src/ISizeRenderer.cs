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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0AD5B734-A0C7-4491-AC91-F95E20EC1016"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISizeRenderer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSizeRendererRandomRange(out double pMinSize, out double pMaxSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSizeRendererRandomRange([In] double MinSize, [In] double maxSize);
    }
}
