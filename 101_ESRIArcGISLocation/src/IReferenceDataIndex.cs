// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B37F2879-C3F5-452F-BA9D-A8812D42A29F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReferenceDataIndex
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build([In, MarshalAs(UnmanagedType.BStr)] string configKeyword, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);
    }
}
