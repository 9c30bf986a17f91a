// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FE0E7D42-B006-4FA5-970D-EBD22447653D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkDiagramEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Extend([In] esriDiagramExtendType extendType, [MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet inputGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendFromEIDs([MarshalAs(UnmanagedType.Interface), In] INetworkElementSet networkElements, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendFromGlobalIDs([MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet featureGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OverwriteFromEIDs([MarshalAs(UnmanagedType.Interface), In] INetworkElementSet networkElements, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OverwriteFromGlobalIDs([MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet featureGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyTemplateLayouts([In] int[] jctOids, [In] int[] ctnrOids, [In] int[] edgeOids, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyPredefinedLayout([MarshalAs(UnmanagedType.BStr), In] string layoutName, [MarshalAs(UnmanagedType.Interface), In] IPropertySet PropertySet, [In] int[] jctOids, [In] int[] ctnrOids, [In] int[] edgeOids, [In] bool asynchronous, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);
    }
}
