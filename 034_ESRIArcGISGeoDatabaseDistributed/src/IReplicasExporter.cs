// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("37C9F4ED-F6FF-46E4-9506-B7CC778A28A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplicasExporter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass ExportReplicasInfo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pFromWS, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pDestWS, [In, MarshalAs(UnmanagedType.BStr)] string fcName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SR);
    }
}
