// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DB7926A8-5285-4488-BBD7-BF13F69AFF47"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDiagramDataset
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkDiagram CreateNetworkDiagramFromEIDs([In][MarshalAs(UnmanagedType.Interface)] IDiagramTemplate DiagramTemplate, [In][MarshalAs(UnmanagedType.Interface)] INetworkElementSet networkElements, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkDiagram CreateNetworkDiagramFromGlobalIDs([In][MarshalAs(UnmanagedType.Interface)] IDiagramTemplate DiagramTemplate, [In][MarshalAs(UnmanagedType.Interface)] IGlobalIDSet inputGlobalIDs, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkDiagram QueryNetworkDiagram([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDiagramTemplate QueryDiagramTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkDiagram FindNetworkDiagrams([In] bool excludeSystemDiagrams, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pEnvelope, [In][MarshalAs(UnmanagedType.BStr)] string WhereClause, [In][MarshalAs(UnmanagedType.Interface)] IGlobalIDSet inputGlobalIDs, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkDiagramLayout CreateNetworkDiagramLayout([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
