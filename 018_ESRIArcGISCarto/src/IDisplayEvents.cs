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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("03745079-9A8E-47D0-8018-A86456EA23DE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDisplayEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayStarted([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayFinished([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayInvalidated([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IEnvelope rect, bool erase, short cacheID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayScrolled([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display, [In] int deltaX, [In] int deltaY);
    }
}
