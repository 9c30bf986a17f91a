// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8572DC1C-4AE4-4BCC-BAA5-D27B1B7A1A13"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPMessage2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateIDMessage([In] esriGPMessageType Type, [In] int ErrorCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateIDMessage1Args([In] esriGPMessageType Type, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string arg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateIDMessage2Args([In] esriGPMessageType Type, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string arg1, [In, MarshalAs(UnmanagedType.BStr)] string arg2);
    }
}
