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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("078D8261-91CF-4B24-AC87-CAB5958BEC5E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureIndex
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Index([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pQueryingGeometryFullExtent);
    }
}
