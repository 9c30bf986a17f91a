// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A42C807B-926E-447B-9E6A-A1FB478B392F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAStreetDirectionsAgent
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet @set, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    }
}
