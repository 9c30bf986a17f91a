// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F2FCB239-04A7-455D-AD15-22F95EF4A004"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkTraceConfiguration
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddTraceConfiguration([MarshalAs(UnmanagedType.BStr), In] string Creator, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] esriUtilityNetworkTraceType traceType, [MarshalAs(UnmanagedType.Interface), In] ITraceConfiguration TraceConfiguration, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IArray ResultTypes, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Tags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteTraceConfigurationByCreatorAndName([MarshalAs(UnmanagedType.BStr), In] string Creator, [MarshalAs(UnmanagedType.BStr), In] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteTraceConfigurations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray pGlobalIDs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterTraceConfiguration([In] System.Guid GlobalID, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] esriUtilityNetworkTraceType traceType, [MarshalAs(UnmanagedType.Interface), In] ITraceConfiguration TraceConfiguration, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IArray ResultTypes, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Tags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TraceConfigurations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray creators, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Names, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Tags, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray creatorsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray namesRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppDescriptionsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppTraceTypesRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray traceConfigurationsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray resultTypesRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray minimumStartingPointsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray creationDates, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray tagsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray returnGlobalIDsRetVal);
    }
}
