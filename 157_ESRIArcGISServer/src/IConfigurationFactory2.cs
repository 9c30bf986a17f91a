// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD56FBA1-BEE7-4AF6-8662-177D43A67F8F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConfigurationFactory2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        esriSystem.IPropertySet OnAdd([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet pProps);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStart([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStop([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);
    }
}
