// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("82F4ADF5-292E-4184-8F8F-DC36AA30B100"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConfigurationFactory3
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeStart([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeStop([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemoveEx([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriSystem.IPropertySet OnRename([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);
    }
}
